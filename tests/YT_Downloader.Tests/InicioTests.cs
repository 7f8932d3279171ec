/*
 * Covers start-up and command-line handling. A first start without saved settings shows
 * Fr_Terminos, and only accepting it saves a session id and sends it to the server, whose requests
 * are collected in Registro. A later start reuses the stored id, skips the terms and opens the
 * dependency window when tools are missing. An unreachable server still lets the window load, and
 * Program.Main answers arguments with a message without opening Fr_Programa.
 */
using System.Reflection;
using System.Text.Json;

namespace YT_Downloader.Tests;

public class InicioTests : Entorno
{
    [Fact]
    public void PrimerInicioDescargaElIdiomaPideLosTerminosYGuardaElIdDeSesion()
    {
        InstalarHerramientas();
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        Fr_Terminos terminos = Ui.EsperarVentana<Fr_Terminos>();
        Ui.Ejecutar(() =>
        {
            Campo<CheckBox>(terminos, "check_Politica").Checked = true;
            Campo<Button>(terminos, "bt_Continuar").PerformClick();
        });
        // The session id is saved only after the terms are accepted, so its appearance in settings
        // is the signal that start-up went on.
        Ui.Esperar(() => OperacionesIO.CargarArchivoAjustes().SessionID.Length > 0);

        string sesion = OperacionesIO.CargarArchivoAjustes().SessionID;
        Assert.Contains($"\"session_id\":\"{sesion}\"", Registro);
        Assert.True(File.Exists(OperacionesIO.FileSource(Datos.languageFile)));
        Assert.Equal("DESCARGAR", Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").Text));
    }

    [Fact]
    public void UnInicioPosteriorUsaElIdGuardadoSinTerminosYAbreLasDependenciasQueFaltan()
    {
        // Settings are saved but no tools are installed, unlike other tests, which is what makes
        // Fr_UpdateDependencias open.
        AjustesDeUsuario();
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        Fr_UpdateDependencias dependencias = Ui.EsperarVentana<Fr_UpdateDependencias>();
        Ui.Ejecutar(dependencias.Close);
        Ui.Esperar(() => Campo<string>(programa, "sessionID") == "sesion-de-prueba");
        Assert.DoesNotContain(Ui.Ventanas(), f => f is Fr_Terminos);
        // Datos.Versiones[2] holds the yt-dlp version reported by the substitute server.
        Assert.Equal("2023.03.04", Datos.Versiones[2]);
    }

    [Fact]
    public void RechazarLosTerminosCierraLaAplicacionSinGuardarElId()
    {
        InstalarHerramientas();
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        Fr_Terminos terminos = Ui.EsperarVentana<Fr_Terminos>();
        // bt_Continuar is clicked without ticking check_Politica, which counts as rejecting the
        // terms and disposes the main window.
        Ui.Ejecutar(() => Campo<Button>(terminos, "bt_Continuar").PerformClick());
        Ui.Esperar(() => programa.IsDisposed);
        Assert.Equal(string.Empty, OperacionesIO.CargarArchivoAjustes().SessionID);
    }

    [Fact]
    public void ConElServidorCaidoLaVentanaAbreYElErrorQuedaAnotado()
    {
        AjustesDeUsuario();
        InstalarHerramientas();
        // The API address points at a port with no substitute server behind it, so every request
        // fails with HttpRequestException.
        Datos.apiURL = "http://127.0.0.1:9/api/";
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        // Even with the server down, the dictionary ends up as a JSON object and the saved session
        // id is loaded, and no update window is opened.
        Ui.Esperar(() => Campo<JsonElement>(programa, "dictionaryMain").ValueKind == JsonValueKind.Object && Campo<string>(programa, "sessionID").Length > 0);
        Assert.Contains("HttpRequestException", Errores);
        Assert.DoesNotContain(Ui.Ventanas(), f => f is Fr_UpdateApp || f is Fr_UpdateDependencias);
    }

    [Theory]
    [InlineData("-version")]
    [InlineData("-debugmode", "-help")]
    public void LosArgumentosMuestranSuMensajeYTerminanSinAbrirLaVentana(params string[] argumentos)
    {
        // Program and its Main are not public, so Main is reached by reflection.
        MethodInfo main = typeof(Datos).Assembly.GetType("YT_Downloader.Program")!.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)!;
        bool terminado = false;
        // Main shows a message box before returning, so it runs without waiting; terminado proves
        // it returned once the box was closed.
        Ui.Lanzar(() =>
        {
            main.Invoke(null, [argumentos]);
            terminado = true;
        });
        string texto = Ui.CerrarMensaje();
        Ui.Esperar(() => terminado);
        Assert.Equal(argumentos.Contains("-debugmode"), Datos.Test);
        // The last argument picks the message: "-version" shows the app version, while "-help"
        // shows text that mentions "-debugmode"; "-debugmode" also sets Datos.Test.
        Assert.Contains(argumentos[^1] == "-version" ? Datos.appVersion : "-debugmode", texto);
        Assert.DoesNotContain(Ui.Ventanas(), f => f is Fr_Programa);
    }
}
