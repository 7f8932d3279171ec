/*
 * Opens each secondary window from its menu against the substitute server. Compatibilities, change
 * log and about show server or app data, and the error report is validated and logged. The update
 * windows compare the published app version and install tools only when hash and signature match.
 * Publicar edits the server's settings file so a newer app version is served, and Abrir launches a
 * menu item and waits for the window type it opens.
 */
using System.Text.Json.Nodes;
using ServidorSustituto;

namespace YT_Downloader.Tests;

// Las ventanas que se abren desde los menús, con el servidor sustituto
public class VentanasTests : Entorno
{
    // Publica en el servidor sustituto otra versión de la aplicación
    private void Publicar(string version)
    {
        // Only appVersion is replaced; the rest of the server settings are written back as read.
        JsonObject ajustes = JsonNode.Parse(File.ReadAllText(AjustesServidor))!.AsObject();
        ajustes["appVersion"] = version;
        File.WriteAllText(AjustesServidor, ajustes.ToJsonString());
    }

    // Abre la ventana desde su menú; con anterior, espera otra que no sea esa (que puede seguir cerrándose)
    private static T Abrir<T>(Fr_Programa programa, string menu, Form? anterior = null) where T : Form
    {
        Ui.Lanzar(Campo<ToolStripMenuItem>(programa, menu).PerformClick);
        // Excluding the previous instance keeps a second report window from being confused with
        // the first one while it closes.
        return (T)Ui.EsperarVentana(f => f is T && f != anterior);
    }

    [Fact]
    public void CompatibilidadesListaLasPlataformasDelServidorConSusColores()
    {
        Fr_Programa programa = AbrirPrograma();
        // The yt-dlp label is built from Datos.Versiones[2], so the test waits for the versions to
        // load before opening the window.
        Ui.Esperar(() => Datos.Versiones[2] == "2023.03.04");
        Fr_Compatibilidades ventana = Abrir<Fr_Compatibilidades>(programa, "compatibilidadesMenuItem");
        DataGridView normales = Campo<DataGridView>(ventana, "dataNormales");
        Ui.Esperar(() => normales.Rows.Count == 5);
        Assert.Equal("yt-dlp v2023.03.04", Ui.Ejecutar(() => Campo<Label>(ventana, "lb_ytdlp").Text));
        // Compatibility colour is set per row: the first of the five server rows is green and the
        // last red, and the adult list has two rows.
        Assert.Equal(Color.Green, Ui.Ejecutar(() => normales.Rows[0].Cells["col_Compatibilidad"].Style.ForeColor));
        Assert.Equal(Color.Red, Ui.Ejecutar(() => normales.Rows[4].Cells["col_Compatibilidad"].Style.ForeColor));
        Assert.Equal(2, Ui.Ejecutar(() => Campo<DataGridView>(ventana, "dataAdultas").Rows.Count));
    }

    [Fact]
    public void ChangeLogMuestraLasNotasDelServidor()
    {
        Fr_Programa programa = AbrirPrograma();
        Fr_ChangeLog ventana = Abrir<Fr_ChangeLog>(programa, "changelogMenuItem");
        RichTextBox notas = Campo<RichTextBox>(ventana, "rich_ChangeLog");
        // The notes arrive asynchronously, so the box is read only once it is visible and contains
        // a version heading.
        Ui.Esperar(() => notas.Visible && notas.Text.Contains("v4.40.0:"));
        Assert.Contains("· Historial de descargas con búsqueda y filtro por plataforma.", Ui.Ejecutar(() => notas.Text));
    }

    [Fact]
    public void InformarDeUnErrorEnviaElInformeConLaSesionTrasComprobarElEnlace()
    {
        Fr_Programa programa = AbrirPrograma();
        Fr_Informar ventana = Abrir<Fr_Informar>(programa, "informarDeUnErrorMenuItem");
        Ui.Ejecutar(() =>
        {
            Campo<ComboBox>(ventana, "cb_TipoError").SelectedIndex = 0;
            Campo<TextBox>(ventana, "tb_Enlace").Text = "no es un enlace";
            Campo<RadioButton>(ventana, "rb_CompatibleSi").Checked = true;
        });
        Ui.Lanzar(Campo<Button>(ventana, "bt_Enviar").PerformClick);
        // The link is checked before anything is sent; an invalid one only shows a message.
        Assert.Equal("El enlace no es válido.", Ui.CerrarMensaje());

        Ui.Ejecutar(() => Campo<TextBox>(ventana, "tb_Enlace").Text = "https://vimeo.com/123");
        Ui.Lanzar(Campo<Button>(ventana, "bt_Enviar").PerformClick);
        Assert.Equal("Informe enviado. ¡Gracias por tu ayuda!", Ui.CerrarMensaje());
        // The logged request carries the saved session id, type 0, the link, "SI" for the
        // compatible radio button and "No procede" for the details left untyped.
        Assert.Contains("\"operation\":\"enviarInforme\",\"session_id\":\"sesion-de-prueba\",\"type\":\"0\",\"link\":\"https://vimeo.com/123\",\"compatible\":\"SI\",\"details\":\"No procede\"", Registro);

        // Solo el tipo 0 lleva la compatibilidad; los demás envían ND
        ventana = Abrir<Fr_Informar>(programa, "informarDeUnErrorMenuItem", ventana);
        Ui.Ejecutar(() =>
        {
            Campo<ComboBox>(ventana, "cb_TipoError").SelectedIndex = 1;
            Campo<TextBox>(ventana, "tb_Enlace").Text = "https://vimeo.com/456";
        });
        Ui.Lanzar(Campo<Button>(ventana, "bt_Enviar").PerformClick);
        Assert.Equal("Informe enviado. ¡Gracias por tu ayuda!", Ui.CerrarMensaje());
        // Only the last logged line is checked, so the first report cannot satisfy this assertion.
        Assert.Contains("\"type\":\"1\",\"link\":\"https://vimeo.com/456\",\"compatible\":\"ND\"", Registro.Trim().Split('\n').Last());
    }

    [Fact]
    public void SobreMuestraLosDatosDeLaAplicacion()
    {
        Fr_Programa programa = AbrirPrograma();
        Fr_About ventana = Abrir<Fr_About>(programa, "sobreMenuItem");
        Assert.Equal($"{Datos.appName} - Sobre", Ui.Ejecutar(() => ventana.Text));
        Assert.Equal(Datos.appVersion, Ui.Ejecutar(() => Campo<Label>(ventana, "lb_Version").Text));
        Assert.Equal(Datos.appWebDeveloper, Ui.Ejecutar(() => Campo<Label>(ventana, "lb_Pagina2").Text));
    }

    [Fact]
    public void BuscarActualizacionesConLaUltimaVersionSoloOfreceCerrar()
    {
        Fr_Programa programa = AbrirPrograma();
        Fr_UpdateApp ventana = Abrir<Fr_UpdateApp>(programa, "buscarActualizacionesMenuItem");
        // Being up to date already sets Aceptado, and Actualizar then only closes the window
        // without starting the updater, so no updater log appears.
        Assert.True(ventana.Aceptado);
        Assert.Equal("Ya tienes la última versión.", Ui.Ejecutar(() => Campo<Label>(ventana, "lb_Estado").Text));
        Ui.Ejecutar(Campo<Button>(ventana, "bt_Actualizar").PerformClick);
        Ui.Esperar(() => ventana.IsDisposed || !ventana.Visible);
        Assert.False(File.Exists(OperacionesIO.FileSource("YT-Updater.log")));
    }

    [Fact]
    public void UnaVersionNuevaAbreLaVentanaAlIniciarYActualizarLanzaElActualizadorYCierra()
    {
        // Publishing 4.41.0 before start-up makes the start-up check open Fr_UpdateApp; Actualizar
        // starts the updater substitute with the executable path and disposes the main window.
        Publicar("4.41.0");
        AjustesDeUsuario();
        InstalarHerramientas();
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        Fr_UpdateApp ventana = Ui.EsperarVentana<Fr_UpdateApp>();
        Assert.Equal("v4.41.0", Ui.Ejecutar(() => Campo<Label>(ventana, "lb_VersionDisponible").Text));
        Ui.Ejecutar(Campo<Button>(ventana, "bt_Actualizar").PerformClick);
        Ui.Esperar(() => programa.IsDisposed && File.Exists(OperacionesIO.FileSource("YT-Updater.log")));
        Assert.Contains(Application.ExecutablePath, File.ReadAllText(OperacionesIO.FileSource("YT-Updater.log")));
    }

    [Fact]
    public void AlAnalizarSeCompruebaLaVersionComoMuchoUnaVezCadaIntervalo()
    {
        Fr_Programa programa = AbrirPrograma();
        Publicar("4.41.0");
        void Analizar() => Ui.Ejecutar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = "Mi clip";
            Campo<TextBox>(programa, "tb_Enlace").Text = Servidor.Url + "media/clip.webm";
            Campo<Button>(programa, "bt_Analizar").PerformClick();
        });
        Analizar();
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        Assert.DoesNotContain(Ui.Ventanas(), f => f is Fr_UpdateApp);

        // The first analysis runs right after the start-up check, inside the interval, so no
        // window opens. Setting _lastVersionCheck to DateTime.MinValue makes the interval count as
        // elapsed.
        Ui.Ejecutar(() => Asignar(programa, "_lastVersionCheck", DateTime.MinValue));
        Analizar();
        Fr_UpdateApp ventana = Ui.EsperarVentana<Fr_UpdateApp>();
        Assert.Equal("v4.41.0", Ui.Ejecutar(() => Campo<Label>(ventana, "lb_VersionDisponible").Text));
    }

    [Fact]
    public void LaVentanaDeDependenciasDescargaComprobandoHashYFirmaEInstalaLasHerramientas()
    {
        Fr_Programa programa = AbrirPrograma();
        Ui.Esperar(() => Datos.Versiones[2] == "2023.03.04");
        // Deleting all three tools makes the update install each one, reporting them in the order
        // YT-Updater, yt-dlp and ffmpeg.
        foreach (string archivo in new[] { Datos.ytdlpApp, Datos.ffmpegApp, Datos.ytUpdaterApp })
        {
            File.Delete(OperacionesIO.FileSource(archivo));
        }
        Fr_UpdateDependencias ventana = Abrir<Fr_UpdateDependencias>(programa, "buscarDependenciasMenuItem");
        Ui.Ejecutar(Campo<Button>(ventana, "bt_Actualizar").PerformClick);
        Assert.Equal("YT-Updater se ha actualizado a la versión 1.2.0", Ui.CerrarMensaje());
        Assert.Equal("yt-dlp se ha actualizado a la versión 2023.03.04", Ui.CerrarMensaje());
        Assert.StartsWith("ffmpeg se ha actualizado a la versión 5.1", Ui.CerrarMensaje());
        Ui.Esperar(() => ventana.Aceptado);
        // The installed yt-dlp must match the server copy byte for byte, and ffmpeg must report
        // the version the server published.
        Assert.Equal(Operaciones.ObtenerHashArchivo(Path.Combine(Herramientas, Datos.ytdlpApp)), Operaciones.ObtenerHashArchivo(OperacionesIO.FileSource(Datos.ytdlpApp)));
        Assert.Equal(Datos.Versiones[3], Operaciones.DevolverVersionFfmpeg());
    }

    [Fact]
    public void UnArchivoAlteradoEnElServidorNoSeInstala()
    {
        string copia = Path.Combine(Carpeta, "alterados");
        Directory.CreateDirectory(copia);
        foreach (string archivo in Directory.GetFiles(Herramientas, "*.exe"))
        {
            File.Copy(archivo, Path.Combine(copia, Path.GetFileName(archivo)), true);
        }
        using Servidor alterado = new(0, copia, Trabajo, typeof(Datos).Assembly.Location);
        File.AppendAllText(Path.Combine(copia, Datos.ytdlpApp), "alterado");
        Datos.apiURL = alterado.ApiUrl;
        AjustesDeUsuario();
        // Without a main window the versions are loaded directly; Task.Run keeps the awaited call
        // off the test's context before blocking on Result.
        Datos.Versiones = Task.Run(OperacionesAPI.SolicitarVersiones).Result;
        Fr_UpdateDependencias ventana = Ui.Abrir(() => new Fr_UpdateDependencias());
        Ui.Ejecutar(Campo<Button>(ventana, "bt_Actualizar").PerformClick);
        // The first and third messages report the other tools and are discarded; the second is the
        // rejection of yt-dlp.
        Ui.CerrarMensaje();
        Assert.Equal("El archivo descargado no supera la comprobación de seguridad y no se ha instalado.", Ui.CerrarMensaje());
        Ui.CerrarMensaje();
        Ui.Esperar(() => ventana.Aceptado);
        // The rejected yt-dlp is not installed, while ffmpeg from the same run is.
        Assert.False(File.Exists(OperacionesIO.FileSource(Datos.ytdlpApp)));
        Assert.True(File.Exists(OperacionesIO.FileSource(Datos.ffmpegApp)));
    }

    [Fact]
    public void UnYtDlpInstaladoQueNoCoincideSeBorraAlAnalizarYSePideDescargarlo()
    {
        Fr_Programa programa = AbrirPrograma();
        // Altering the installed yt-dlp makes analysis see a hash mismatch, delete the file,
        // explain why and open the dependency window.
        File.AppendAllText(OperacionesIO.FileSource(Datos.ytdlpApp), "alterado");
        Ui.Lanzar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = "Mi clip";
            Campo<TextBox>(programa, "tb_Enlace").Text = Servidor.Url + "media/clip.webm";
            Campo<Button>(programa, "bt_Analizar").PerformClick();
        });
        Assert.Equal("yt-dlp.exe no coincide con la versión publicada y se ha borrado por seguridad. Descárgalo de nuevo.", Ui.CerrarMensaje());
        Ui.EsperarVentana<Fr_UpdateDependencias>();
        Assert.False(File.Exists(OperacionesIO.FileSource(Datos.ytdlpApp)));
    }
}
