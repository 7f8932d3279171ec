/*
 * Drives the main window through the single UI thread of Ui. Each test opens it with
 * AbrirPrograma, sets controls and private fields by reflection, and clicks buttons. Because
 * clicks return before the work ends, every check polls with Ui.Esperar for a visible result: the
 * Descargar button turning enabled, the end of the status label, the history count, or a line
 * appended to the stub server's registro.jsonl.
 */
using System.Text.Json;

namespace YT_Downloader.Tests;

// Analizar y descargar desde la ventana principal con el servidor sustituto y las herramientas instaladas
public class DescargaTests : Entorno
{
    /// <summary>
    /// Assertions compare against the loaded dictionary's text for a key, so they do not depend on
    /// fixed wording.
    /// </summary>
    private static string Texto(string clave) => Operaciones.SolicitarValorDiccionario(Operaciones.DevolverDiccionarioMain(), clave);

    /// <summary>
    /// Only starts the analysis: title, link and click go in one UI-thread call, and the caller
    /// must wait for the outcome itself.
    /// </summary>
    private static void Analizar(Fr_Programa programa, string titulo, string enlace)
    {
        Ui.Ejecutar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = titulo;
            Campo<TextBox>(programa, "tb_Enlace").Text = enlace;
            Campo<Button>(programa, "bt_Analizar").PerformClick();
        });
    }

    private static string Informacion(Fr_Programa programa) => Ui.Ejecutar(() => Campo<RichTextBox>(programa, "richtb_Informacion").Text);

    private static string Estado(Fr_Programa programa) => Ui.Ejecutar(() => Campo<Label>(programa, "lb_Estado").Text);

    [Fact]
    public void AnalizarUnEnlaceMuestraFuenteTamanoYTituloYLoAnotaConLaSesion()
    {
        Fr_Programa programa = AbrirPrograma();
        Analizar(programa, "Mi clip", Servidor.Url + "media/clip.webm");
        // Descargar becoming enabled is the sign that the analysis finished successfully.
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);

        string informacion = Informacion(programa);
        Assert.Contains($"{Texto("DatosEnlaceFuente")}: {Texto("DatosEnlaceURLDesconocida")}", informacion);
        Assert.Contains($"{Texto("DatosEnlaceTamano")}: {Texto("DatosEnlaceTamanoDesconocido")}", informacion);
        Assert.Contains("clip", informacion);
        // The stub server writes each insert_link as its form fields in arrival order. The title
        // is "clip", taken from the link, not "Mi clip" as typed, and the session id comes from
        // AjustesDeUsuario. The check polls because the entry can arrive after the button is
        // enabled.
        Ui.Esperar(() => Registro.Contains("\"operation\":\"insert_link\",\"link\":\"" + Servidor.Url + "media/clip.webm\",\"title\":\"clip\",\"session_id\":\"sesion-de-prueba\""));
    }

    [Fact]
    public void EnModoDesarrolladorAnalizarNoEnviaNadaAlServidor()
    {
        Fr_Programa programa = AbrirPrograma();
        // Test mode is switched on after the window opened, and Registro is captured just before
        // analysing, so any later insert_link would make the two differ.
        Datos.Test = true;
        string antes = Registro;
        Analizar(programa, "Mi clip", Servidor.Url + "media/clip.webm");
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        Assert.Equal(antes, Registro);
    }

    [Fact]
    public void UnEnlaceNoValidoOQueYtDlpNoLeeDaSuAviso()
    {
        Fr_Programa programa = AbrirPrograma();
        // Text that is not a link fails at once; with notifications off the notice ends the status
        // line.
        Analizar(programa, "Mi clip", "no es un enlace");
        Ui.Esperar(() => Estado(programa).EndsWith(Texto("MensajesNotificacion2")));

        Analizar(programa, "Mi clip", Servidor.Url + "media/clip.webm");
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        // A link that is enabled first and then replaced by one that does not exist shows that a
        // failed analysis disables the button again. The wait is longer because yt-dlp must fail
        // first.
        Analizar(programa, "Mi clip", Servidor.Url + "no/existe.webm");
        Ui.Esperar(() => Informacion(programa).Contains(Texto("DatosEnlaceSinCompatibilidad")), 120);
        // El programa envía el registro sin esperarlo, después de mostrar el aviso
        Ui.Esperar(() => Registro.Contains("\"title\":\"Enlace NO válido\""));
        Assert.False(Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").Enabled));
    }

    [Fact]
    public void DescargarGuardaElArchivoConSuNombreYUnaSegundaVezAvisaDeQueYaExiste()
    {
        Fr_Programa programa = AbrirPrograma();
        // The chained assignment checks both boxes: trailer suffix and a folder named after the
        // title.
        Ui.Ejecutar(() => Campo<CheckBox>(programa, "check_Trailer").Checked = Campo<CheckBox>(programa, "check_Carpeta").Checked = true);
        Analizar(programa, "Clip", Servidor.Url + "media/clip.webm");
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").PerformClick());
        Ui.Esperar(() => Estado(programa).EndsWith(Texto("DescargaExito")), 120);

        Assert.True(File.Exists(Path.Combine(Descargas, "Clip", "Clip-trailer.mp4")));
        // After a success the button turns orange, and clicking again for the same path reports
        // ArchivoYaExiste instead of downloading.
        Assert.Equal(Color.Orange, Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").BackColor));
        Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").PerformClick());
        Ui.Esperar(() => Estado(programa).EndsWith(Texto("ArchivoYaExiste")));
    }

    [Fact]
    public void UnaListaConTituloRealPreguntaMuestraElTotalYDescargaCadaVideoEnLaCarpetaDeLaLista()
    {
        Fr_Programa programa = AbrirPrograma();
        // Antes, un vídeo suelto, cuyo archivo no debe quedar anotado en la fila de la lista
        Analizar(programa, "Clip", Servidor.Url + "media/clip.webm");
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").PerformClick());
        Ui.Esperar(() => OperacionesIO.CargarHistorial().Count == 1, 120);
        // With real title on and an empty title, the stub's /youtube/lista RSS with two items is
        // read as a list. The modal question gives the count 2, and setting DialogResult answers
        // Yes and closes it.
        Ui.Ejecutar(() => Campo<CheckBox>(programa, "check_TituloReal").Checked = true);
        Analizar(programa, string.Empty, Servidor.Url + "youtube/lista?v=1&list=PL1");
        Form pregunta = Ui.EsperarMensaje();
        Assert.Equal($"{Texto("MensajesNotificacion3")} 2 {Texto("MensajesNotificacion3b")}", Ui.TextoMensaje(pregunta));
        Ui.Ejecutar(() => pregunta.DialogResult = DialogResult.Yes);
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        Assert.Contains($"{Texto("DatosEnlaceTotalVideo")}: 2", Informacion(programa));

        Ui.Ejecutar(() => Campo<Button>(programa, "bt_Descargar").PerformClick());
        // The whole list adds a single history row, so the count goes from 1 to 2.
        Ui.Esperar(() => OperacionesIO.CargarHistorial().Count == 2, 180);
        // Exactly one folder starting with "Lista " must exist; its files are named after the RSS
        // item titles.
        string lista = Assert.Single(Directory.GetDirectories(Descargas, "Lista *"));
        Assert.Equal(["Clip dos.mp4", "Clip uno.mp4"], Directory.GetFiles(lista).Select(Path.GetFileName).OrderBy(n => n));

        // Una lista cuyos vídeos no se pueden descargar acaba con el aviso de error
        Ui.Ejecutar(() =>
        {
            // Writing link directly skips analysis, so the list state from the previous analysis
            // is reused. /youtube/rota points at media/falta.webm, which the stub answers with
            // 404.
            Asignar(programa, "link", Servidor.Url + "youtube/rota?v=1&list=PL2");
            Campo<Button>(programa, "bt_Descargar").PerformClick();
        });
        Ui.Esperar(() => Estado(programa).EndsWith(Texto("ArchivoNoDescargado")), 180);
        List<RegistroHistorial> historial = OperacionesIO.CargarHistorial();
        Assert.EndsWith("Clip.mp4", historial[0].RutaArchivo);
        // Rows after the single clip: the good list with success, size 0 and no path, then the
        // broken list failing.
        Assert.Equal([(true, 0L, ""), (false, 0L, "")], historial.Skip(1).Select(r => (r.Exito, r.Tamano, r.RutaArchivo)));
    }

    [Fact]
    public void LaRutaDelArchivoSigueLasOpcionesDeTituloTrailerCarpetaYFormato()
    {
        Fr_Programa programa = AbrirPrograma();
        string carpeta = OperacionesIO.CargarArchivoAjustes().DownloadFolder;
        // Runs the private PrepararArchivoGuardar and reads the path it leaves in fileSaveName.
        string Archivo() => Ui.Ejecutar(() =>
        {
            Llamar(programa, "PrepararArchivoGuardar");
            return Campo<string>(programa, "fileSaveName");
        });
        Ui.Ejecutar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = "Alien: el octavo?";
            Campo<CheckBox>(programa, "check_Trailer").Checked = true;
            Campo<CheckBox>(programa, "check_Carpeta").Checked = true;
            Campo<RadioButton>(programa, "radio_MKV").Checked = true;
        });
        // "Alien: el octavo?" loses ':' and '?' in both the folder and file name, and the path is
        // joined with backslashes.
        Assert.Equal($"{carpeta}\\Alien el octavo\\Alien el octavo-trailer.mkv", Archivo());

        Ui.Ejecutar(() =>
        {
            Campo<CheckBox>(programa, "check_Carpeta").Checked = false;
            Campo<CheckBox>(programa, "check_TituloReal").Checked = true;
            Campo<RadioButton>(programa, "radio_MP3").Checked = true;
        });
        // With real title the name is empty and, even with trailer checked, no suffix is added,
        // leaving only folder\.mp3.
        Assert.Equal($"{carpeta}\\.mp3", Archivo());
        // PrepararRemux returns the yt-dlp arguments for the chosen format: extraction for MP3,
        // remuxing for WEBM.
        Assert.Equal(["-x", "--audio-format", "mp3"], Ui.Ejecutar(() => (List<string>)Llamar(programa, "PrepararRemux")!));
        Assert.Equal("--remux-video webm", Ui.Ejecutar(() =>
        {
            Campo<RadioButton>(programa, "radio_WEBM").Checked = true;
            return string.Join(" ", (List<string>)Llamar(programa, "PrepararRemux")!);
        }));
    }

    [Fact]
    public void LasLineasDeYtDlpMuevenLaBarraPorSusFases()
    {
        Fr_Programa programa = AbrirPrograma();
        (string fase, int valor, ProgressBarStyle estilo) Linea(string linea) => Ui.Ejecutar(() =>
        {
            Llamar(programa, "ProcesarLineaProgreso", linea);
            ProgressBar barra = Campo<ProgressBar>(programa, "pb_Descarga");
            return (Campo<Label>(programa, "lb_DescargaFase").Text, barra.Value, barra.Style);
        });
        string descargando = Texto("DescargaFaseDescargando");

        // "item 2 of 3" sets the "2/3 · " prefix and the first Destination starts stream one, so
        // 42.7% shows as 42.
        Linea("[download] Downloading item 2 of 3");
        Linea("[download] Destination: a.f137.mp4");
        Assert.Equal(($"2/3 · {descargando} 42%", 42, ProgressBarStyle.Continuous), Linea("[download]  42.7% of 1.00MiB at 1.00MiB/s ETA 00:01"));
        Linea("[download] Destination: a.f251.webm");
        // A second Destination makes the stream counter show "(2)".
        Assert.Equal(($"2/3 · {descargando} (2) 100%", 100, ProgressBarStyle.Continuous), Linea("[download] 100% of 1.00MiB"));
        // Merging switches the bar to Marquee while its value stays at 100.
        Assert.Equal(($"2/3 · {Texto("DescargaFaseUniendo")}", 100, ProgressBarStyle.Marquee), Linea("[Merger] Merging formats into \"a.mkv\""));
        Assert.Equal("2/3 · " + Texto("DescargaFaseFinalizando"), Linea("[ffmpeg] Fixing").fase);
        // "item 1 of 1" drops the prefix entirely, and 5.0% becomes 5.
        Linea("[download] Downloading item 1 of 1");
        Assert.Equal($"{descargando} 5%", Linea("[download]   5.0% of 2MiB").fase);
    }
}
