/*
 * Exercises the download history end to end. Real downloads through the main window append records
 * through OperacionesIO, and Fr_Historial reads those records back into a grid where search, the
 * platform filter and emptying narrow or clear it. Where the download path is not under test,
 * tests seed the store directly with OperacionesIO.GuardarHistorial. They check what was persisted
 * with CargarHistorial. The last test checks that an absent, empty or malformed history file loads
 * as an empty list and that a saved record survives a save and load field by field.
 */
namespace YT_Downloader.Tests;

public class HistorialTests : Entorno
{
    /// <summary>
    /// Builds a seeded record with Formato fixed to "MP4"; ruta defaults to empty, which is the
    /// state of a record with no file on disk.
    /// </summary>
    private static RegistroHistorial Nuevo(string titulo, string plataforma, string enlace, bool exito, string ruta = "") =>
        new() { Titulo = titulo, Plataforma = plataforma, Enlace = enlace, Exito = exito, Formato = "MP4", RutaArchivo = ruta };

    /// <summary>
    /// Reads the grid on the UI thread and casts each row's DataBoundItem back to
    /// RegistroHistorial, so the titles reflect whatever rows the current search and filter leave
    /// bound, in display order.
    /// </summary>
    private static List<string> Titulos(Fr_Historial ventana) => Ui.Ejecutar(() =>
        Campo<DataGridView>(ventana, "data_Historial").Rows.Cast<DataGridViewRow>().Select(f => ((RegistroHistorial)f.DataBoundItem).Titulo).ToList());

    [Fact]
    public void CadaDescargaBuenaOFallidaQuedaEnElHistorialQueSeAbreDesdeSuMenu()
    {
        Fr_Programa programa = AbrirPrograma();
        // Analysis must succeed before bt_Descargar enables, which is why the next step waits on
        // that button before clicking it.
        Ui.Ejecutar(() =>
        {
            Campo<TextBox>(programa, "tb_Titulo").Text = "Mi clip";
            Campo<TextBox>(programa, "tb_Enlace").Text = Servidor.Url + "media/clip.webm";
            Campo<Button>(programa, "bt_Analizar").PerformClick();
        });
        Ui.Esperar(() => Campo<Button>(programa, "bt_Descargar").Enabled);
        Ui.Ejecutar(Campo<Button>(programa, "bt_Descargar").PerformClick);
        // The history count is the only signal the test has that the download finished; the second
        // argument raises the wait limit for a real transfer.
        Ui.Esperar(() => OperacionesIO.CargarHistorial().Count == 1, 120);
        Ui.Ejecutar(() =>
        {
            // Forces a failed second download without a new analysis: the private link field is
            // pointed at a path the substitute server lacks, MKV is chosen, and
            // PrepararArchivoGuardar is called directly before clicking download.
            Asignar(programa, "link", Servidor.Url + "no/existe.webm");
            Campo<RadioButton>(programa, "radio_MKV").Checked = true;
            Llamar(programa, "PrepararArchivoGuardar");
            Campo<Button>(programa, "bt_Descargar").PerformClick();
        });
        Ui.Esperar(() => OperacionesIO.CargarHistorial().Count == 2, 120);

        List<RegistroHistorial> historial = OperacionesIO.CargarHistorial();
        // The record title is "clip" while the file on disk is "Mi clip.mp4", so the stored title
        // and the file name come from different sources.
        Assert.Equal(("clip", "MP4", true, "✔\uFE0F"), (historial[0].Titulo, historial[0].Formato, historial[0].Exito, historial[0].EstadoTexto));
        Assert.Equal(new FileInfo(Path.Combine(Descargas, "Mi clip.mp4")).Length, historial[0].Tamano);
        // A failed download still records the chosen format, with Exito false, the failure status
        // text and a size of 0; its local link yields the "Desconocida" platform.
        Assert.Equal(("MKV", false, "❌", 0L), (historial[1].Formato, historial[1].Exito, historial[1].EstadoTexto, historial[1].Tamano));
        Assert.Equal("Desconocida", historial[1].Plataforma);

        Ui.Lanzar(Campo<ToolStripMenuItem>(programa, "historialDeDescargasMenuItem").PerformClick);
        Fr_Historial ventana = Ui.EsperarVentana<Fr_Historial>();
        DataGridView tabla = Campo<DataGridView>(ventana, "data_Historial");
        // Row 0 is red (the failure) and row 1 green, so the window lists the newest record first,
        // the reverse of the stored order.
        Assert.Equal(2, Ui.Ejecutar(() => tabla.Rows.Count));
        Assert.Equal(Color.Red, Ui.Ejecutar(() => tabla.Rows[0].Cells["col_Estado"].Style.ForeColor));
        Assert.Equal(Color.Green, Ui.Ejecutar(() => tabla.Rows[1].Cells["col_Estado"].Style.ForeColor));

        // Row 0 is the failed record with an empty path, so opening it shows a message box;
        // Ui.Lanzar is used because that box blocks until Ui.CerrarMensaje closes it.
        Ui.Lanzar(() => Llamar(ventana, "AbrirArchivoSeleccionado", tabla, new DataGridViewCellEventArgs(0, 0)));
        Assert.Equal("El archivo no se descargó o ya no está en su carpeta.", Ui.CerrarMensaje());
        Ui.Ejecutar(() => Llamar(ventana, "AbrirArchivoSeleccionado", tabla, new DataGridViewCellEventArgs(0, 1)));
        // The explorer substitute writes explorer.log; the successful record opens with "/select,"
        // followed by its stored path.
        Ui.Esperar(() => File.Exists(OperacionesIO.FileSource("explorer.log")));
        Assert.Contains("/select," + historial[0].RutaArchivo, File.ReadAllText(OperacionesIO.FileSource("explorer.log")));
    }

    [Fact]
    public void LaBusquedaYElFiltroDePlataformaAcotanLaLista()
    {
        // The second record has "alien" only in its link, which is what lets the search below
        // prove that links are matched as well as titles.
        OperacionesIO.GuardarHistorial([
            Nuevo("Alien", "YouTube", "https://www.youtube.com/watch?v=a", true),
            Nuevo("Blade Runner", "Vimeo", "https://vimeo.com/alien-cut", true),
            Nuevo("Dune", "YouTube", "https://youtu.be/d", false)]);
        Fr_Historial ventana = Ui.Abrir(() => new Fr_Historial());
        ComboBox plataformas = Campo<ComboBox>(ventana, "cb_Plataforma");
        // The combo box starts with "Todas", followed by each distinct platform once, sorted, even
        // though YouTube appears twice.
        Assert.Equal(["Todas", "Vimeo", "YouTube"], Ui.Ejecutar(() => plataformas.Items.Cast<string>().ToList()));

        // The search ignores case and also matches links: "ALIEN" keeps "Alien" by its title and
        // "Blade Runner" by its link, and excludes "Dune". The order is sorted before comparing
        // because it is not what is under test.
        Ui.Ejecutar(() => Campo<TextBox>(ventana, "tb_Buscar").Text = "ALIEN");
        Assert.Equal(["Alien", "Blade Runner"], Titulos(ventana).OrderBy(t => t));
        // Search and platform combine: "YouTube" plus "ALIEN" leaves only "Alien", since "Dune"
        // fails the search.
        Ui.Ejecutar(() => plataformas.SelectedItem = "YouTube");
        Assert.Equal(["Alien"], Titulos(ventana));
        Ui.Ejecutar(() => Campo<TextBox>(ventana, "tb_Buscar").Text = "matrix");
        // With the search matching nothing, lb_Vacio shows the no-match text, which differs from
        // the no-records text checked in the next test.
        Assert.True(Ui.Ejecutar(() => Campo<Label>(ventana, "lb_Vacio").Visible && Campo<Label>(ventana, "lb_Vacio").Text == "Ninguna descarga coincide con la búsqueda."));
    }

    [Fact]
    public void VaciarPideConfirmacionYElHistorialQuedaVacioTambienAlVolverAAbrirlo()
    {
        OperacionesIO.GuardarHistorial([Nuevo("Alien", "YouTube", "https://www.youtube.com/watch?v=a", true)]);
        Fr_Historial ventana = Ui.Abrir(() => new Fr_Historial());
        // The empty button asks for confirmation in a modal box, so it is launched without waiting
        // and the box is answered by setting DialogResult to Yes.
        Ui.Lanzar(Campo<Button>(ventana, "bt_Vaciar").PerformClick);
        Form pregunta = Ui.EsperarMensaje();
        Ui.Ejecutar(() => pregunta.DialogResult = DialogResult.Yes);
        // The grid clears only after the box returns, so the test waits for the empty label before
        // reading the store.
        Ui.Esperar(() => Campo<Label>(ventana, "lb_Vacio").Visible);
        Assert.Empty(OperacionesIO.CargarHistorial());
        Ui.CerrarTodo();

        // A freshly opened window over the emptied store shows the no-records text rather than the
        // no-match one.
        Fr_Historial otra = Ui.Abrir(() => new Fr_Historial());
        Assert.Equal("No hay descargas registradas todavía.", Ui.Ejecutar(() => Campo<Label>(otra, "lb_Vacio").Text));
    }

    [Fact]
    public void UnHistorialAusenteVacioODanadoSeLeeComoVacioYElGuardadoSeRecupera()
    {
        // No history file exists yet, then an empty file, then malformed JSON; all three load as
        // an empty list, and the parse failure is also written to Errores.
        Assert.Empty(OperacionesIO.CargarHistorial());
        File.WriteAllText(OperacionesIO.FileSource(Datos.historialFile), string.Empty);
        Assert.Empty(OperacionesIO.CargarHistorial());
        File.WriteAllText(OperacionesIO.FileSource(Datos.historialFile), "{ no es json");
        Assert.Empty(OperacionesIO.CargarHistorial());
        Assert.Contains("JsonException", Errores);

        RegistroHistorial registro = Nuevo("Alien", "YouTube", "https://www.youtube.com/watch?v=a", true, "/v/Alien.mp4");
        // 3 * 1024 * 1024 = 3145728 bytes is shown in TamanoTexto as "3 mb", so the size text is
        // expressed in units of 1024 × 1024 bytes.
        registro.Tamano = 3 * 1024 * 1024;
        OperacionesIO.GuardarHistorial([registro]);
        RegistroHistorial leido = Assert.Single(OperacionesIO.CargarHistorial());
        // Fecha is compared for equality, so the date must survive the save and load unchanged
        // along with the path, size and success flag.
        Assert.Equal((registro.Fecha, "Alien", "YouTube", "/v/Alien.mp4", "3 mb", true), (leido.Fecha, leido.Titulo, leido.Plataforma, leido.RutaArchivo, leido.TamanoTexto, leido.Exito));
    }
}
