/*
 * Checks how the interface language is chosen at start-up. Fr_Programa downloads the language file
 * from the substitute server when it is missing or its "version" differs from Datos.appVersion,
 * then applies the language stored in Opciones. It falls back to the Spanish base dictionary when
 * the file cannot be parsed or lacks that language. A language picked from the menu retranslates
 * the window, is saved to settings, and is used by windows opened afterwards.
 */
using System.Text.Json;

namespace YT_Downloader.Tests;

// El archivo de idiomas que sirve el servidor sustituto, su versión y el diccionario base de respaldo
public class IdiomaTests : Entorno
{
    private static string Archivo => OperacionesIO.FileSource(Datos.languageFile);

    /// <summary>
    /// Saving a session id skips the terms window that a first start shows. The wait on sessionID
    /// marks the point where start-up has finished.
    /// </summary>
    private static Fr_Programa Abrir(string idioma)
    {
        OperacionesIO.GuardarArchivoAjustes(new Opciones { SessionID = "sesion-de-prueba", Notifications = false, Language = idioma });
        InstalarHerramientas();
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        Ui.Esperar(() => Campo<string>(programa, "sessionID").Length > 0);
        return programa;
    }

    private static string Menu(Fr_Programa programa, string nombre) => Ui.Ejecutar(() => Campo<ToolStripMenuItem>(programa, nombre).Text);

    [Fact]
    public void SinArchivoSeDescargaDelServidorYSeUsaElIdiomaGuardado()
    {
        Fr_Programa programa = Abrir("en");
        using JsonDocument archivo = JsonDocument.Parse(File.ReadAllText(Archivo));
        Assert.Equal(Datos.appVersion, archivo.RootElement.GetProperty("version").GetString());
        // The file's first property is "version", so Skip(1) leaves the language codes in the
        // order the file lists them.
        Assert.Equal(["es", "en", "pt", "fr", "de", "ru", "it", "jp", "zh-CN", "ca", "eu", "gl"], archivo.RootElement.EnumerateObject().Skip(1).Select(p => p.Name));
        Assert.Equal("&File", Menu(programa, "archivoMenuItem"));
        Assert.Equal("ANALYSE", Ui.Ejecutar(() => Campo<Button>(programa, "bt_Analizar").Text));
        Assert.True(Ui.Ejecutar(() => Campo<ToolStripMenuItem>(programa, "englishMenuItem").Checked));
    }

    [Fact]
    public void ElegirUnIdiomaEnElMenuTraduceLaVentanaLoGuardaYLoUsanLasDemasVentanas()
    {
        Fr_Programa programa = Abrir("es");
        Ui.Ejecutar(Campo<ToolStripMenuItem>(programa, "basqueMenuItem").PerformClick);
        // The retranslation is waited for rather than read at once after the click.
        Ui.Esperar(() => Campo<ToolStripMenuItem>(programa, "archivoMenuItem").Text == "&Fitxategia");
        Assert.Equal("DESKARGAREN DATUAK", Ui.Ejecutar(() => Campo<GroupBox>(programa, "gb_Datos").Text));
        Assert.Equal("Bihurtu", Ui.Ejecutar(() => Campo<CheckBox>(programa, "check_Convertir").Text));
        Assert.Equal("eu", OperacionesIO.CargarArchivoAjustes().Language);

        Ui.Lanzar(Campo<ToolStripMenuItem>(programa, "sobreMenuItem").PerformClick);
        Fr_About sobre = Ui.EsperarVentana<Fr_About>();
        Assert.Equal($"{Datos.appName} - Honi buruz", Ui.Ejecutar(() => sobre.Text));
    }

    [Fact]
    public void UnArchivoDeOtraVersionSeSustituyeAlIniciar()
    {
        // An outdated version string with an empty "es" section must be replaced by the current
        // file before the Japanese texts can load.
        File.WriteAllText(Archivo, "{\"version\":\"v0.0.1\",\"es\":{}}");
        Fr_Programa programa = Abrir("jp");
        using JsonDocument archivo = JsonDocument.Parse(File.ReadAllText(Archivo));
        Assert.Equal(Datos.appVersion, archivo.RootElement.GetProperty("version").GetString());
        Assert.Equal("ファイル(&F)", Menu(programa, "archivoMenuItem"));
    }

    [Theory]
    [InlineData("{ no es json", "en")]
    [InlineData(null, "xx")]
    public void UnArchivoIlegibleOUnIdiomaQueNoTieneVuelvenAlDiccionarioBase(string? contenido, string idioma)
    {
        // In the null case no file is written, so the downloaded file is valid but has no "xx"
        // section; both cases end in the Spanish "&Archivo".
        if (contenido is not null) File.WriteAllText(Archivo, contenido);
        Fr_Programa programa = Abrir(idioma);
        Assert.Equal("&Archivo", Menu(programa, "archivoMenuItem"));
        Assert.Equal("Desconocida", Operaciones.SolicitarDiccionario(Datos.Diccionario, "OperacionesAPI")["Desconocida"]);
    }
}
