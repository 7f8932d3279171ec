/*
 * Exercises the main window's menus and layout options. These cover choosing a search engine for
 * the icon buttons and persisting it across a restart, and switching notifications between the
 * status group and message boxes. They also cover showing the conversion formats, the help arrows
 * that open one panel at a time, and opening the download folder, clearing the fields and exiting.
 * Each choice is checked both on the controls and in the saved Opciones.
 */
namespace YT_Downloader.Tests;

// Menús y opciones de la ventana principal
public class OpcionesTests : Entorno
{
    private static void Clic(ToolStripMenuItem elemento) => Ui.Ejecutar(elemento.PerformClick);

    [Fact]
    public void ElegirUnBuscadorCambiaElIconoSeGuardaYSeRecuperaEnElSiguienteInicio()
    {
        Fr_Programa programa = AbrirPrograma();
        // Choosing an engine for button 1 saves its icon name as ImageButton1. Assert.Same shows
        // that ObtenerIconoBoton returns one shared image per name and state: the grey variant
        // while the title is empty, the coloured one once a title is typed.
        Clic(Campo<ToolStripMenuItem>(programa, "justWatchToolStripMenuItem0"));
        Assert.Equal("justwatchicon", OperacionesIO.CargarArchivoAjustes().ImageButton1);
        Assert.Same(Operaciones.ObtenerIconoBoton("justwatchicongris", false), Ui.Ejecutar(() => Campo<Button>(programa, "bt_ButtonSearch1").BackgroundImage));
        Ui.Ejecutar(() => Campo<TextBox>(programa, "tb_Titulo").Text = "Alien");
        Assert.Same(Operaciones.ObtenerIconoBoton("justwatchicon", true), Ui.Ejecutar(() => Campo<Button>(programa, "bt_ButtonSearch1").BackgroundImage));
        Ui.CerrarTodo();

        // After the restart the chosen engine is checked, the previously checked one is cleared,
        // and button 2 keeps its own default selection.
        Fr_Programa otro = Ui.Abrir(() => new Fr_Programa());
        Ui.Esperar(() => Campo<string>(otro, "sessionID").Length > 0);
        Assert.True(Ui.Ejecutar(() => Campo<ToolStripMenuItem>(otro, "justWatchToolStripMenuItem0").Checked));
        Assert.False(Ui.Ejecutar(() => Campo<ToolStripMenuItem>(otro, "filmAffinityToolStripMenuItem0").Checked));
        Assert.True(Ui.Ejecutar(() => Campo<ToolStripMenuItem>(otro, "youTubeToolStripMenuItem1").Checked));
    }

    [Fact]
    public void LasNotificacionesPasanDeLaLineaDeEstadoAVentanasYLaVentanaEncoge()
    {
        Fr_Programa programa = AbrirPrograma();
        // Enabling notifications hides gb_Estado and shrinks the client area from 900 to 810, a 90
        // pixel difference; disabling them restores both.
        Assert.Equal(900, Ui.Ejecutar(() => programa.ClientSize.Height));
        Clic(Campo<ToolStripMenuItem>(programa, "notificacionesMenuItem"));
        Ui.Esperar(() => programa.ClientSize.Height == 810);
        Assert.True(OperacionesIO.CargarArchivoAjustes().Notifications);
        Assert.False(Ui.Ejecutar(() => Campo<GroupBox>(programa, "gb_Estado").Visible));

        // An invalid link now reports through a message box, whose text is the
        // MensajesNotificacion2 entry of the main dictionary.
        Ui.Lanzar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = "Mi clip";
            Campo<TextBox>(programa, "tb_Enlace").Text = "no es un enlace";
            Campo<Button>(programa, "bt_Analizar").PerformClick();
        });
        Assert.Equal(Operaciones.SolicitarValorDiccionario(Operaciones.DevolverDiccionarioMain(), "MensajesNotificacion2"), Ui.CerrarMensaje());

        Clic(Campo<ToolStripMenuItem>(programa, "notificacionesMenuItem"));
        Ui.Esperar(() => programa.ClientSize.Height == 900 && Campo<GroupBox>(programa, "gb_Estado").Visible);
        Assert.False(OperacionesIO.CargarArchivoAjustes().Notifications);
    }

    [Fact]
    public void ConvertirMuestraLosFormatosYCadaFlechaAbreSuAyudaCerrandoLasDemas()
    {
        Fr_Programa programa = AbrirPrograma();
        Ui.Ejecutar(() => Campo<CheckBox>(programa, "check_Convertir").Checked = true);
        // Checking check_Convertir shows gb_Formatos and sets gb_Datos to 180 high; unchecking
        // restores 245 and moves lb_Titulo back to top 60.
        Ui.Esperar(() => Campo<GroupBox>(programa, "gb_Formatos").Visible && Campo<GroupBox>(programa, "gb_Datos").Height == 180);
        Ui.Ejecutar(() => Campo<CheckBox>(programa, "check_Convertir").Checked = false);
        Ui.Esperar(() => !Campo<GroupBox>(programa, "gb_Formatos").Visible && Campo<GroupBox>(programa, "gb_Datos").Height == 245 && Campo<Label>(programa, "lb_Titulo").Top == 60);

        // FlechaAyudaClic is called with the arrow label as sender, and the sender decides which
        // panel it toggles: lb_Desplegar2 opens panel_Convertir2 and lb_Desplegar1 opens
        // panel_Trailer2.
        void Flecha(string nombre) => Ui.Ejecutar(() => Llamar(programa, "FlechaAyudaClic", Campo<Label>(programa, nombre), EventArgs.Empty));
        bool Visible(string panel) => Ui.Ejecutar(() => Campo<Panel>(programa, panel).Visible);
        Flecha("lb_Desplegar2");
        Assert.True(Visible("panel_Convertir2"));
        // Opening one help panel closes any other, and clicking the same arrow again closes its
        // own panel.
        Flecha("lb_Desplegar1");
        Assert.True(Visible("panel_Trailer2"));
        Assert.False(Visible("panel_Convertir2"));
        Flecha("lb_Desplegar1");
        Assert.False(Visible("panel_Trailer2"));
    }

    [Fact]
    public void LaCarpetaDeDescargasSeAbreEnElExploradorYLimpiarVaciaLosCampos()
    {
        Fr_Programa programa = AbrirPrograma();
        Ui.Ejecutar(() => Campo<Button>(programa, "bt_CarpetaDownloads").PerformClick());
        Ui.Esperar(() => File.Exists(OperacionesIO.FileSource("explorer.log")));
        // The explorer substitute logs the folder it was asked to open; the folder exists
        // afterwards.
        Assert.Contains(Descargas, File.ReadAllText(OperacionesIO.FileSource("explorer.log")));
        Assert.True(Directory.Exists(Descargas));

        Ui.Ejecutar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = "Alien";
            Campo<TextBox>(programa, "tb_Enlace").Text = "https://www.youtube.com/watch?v=x";
        });
        Clic(Campo<ToolStripMenuItem>(programa, "limpiarCamposMenuItem"));
        // Clearing empties both text boxes, and with both empty bt_Analizar is disabled.
        Assert.Equal(string.Empty, Ui.Ejecutar(() => Campo<TextBox>(programa, "tb_Titulo").Text + Campo<TextBox>(programa, "tb_Enlace").Text));
        Assert.False(Ui.Ejecutar(() => Campo<Button>(programa, "bt_Analizar").Enabled));

        Clic(Campo<ToolStripMenuItem>(programa, "salirMenuItem"));
        Ui.Esperar(() => programa.IsDisposed);
    }
}
