/*
 * Checks the pure rules the other tests rely on. These include normalising and validating links,
 * recognising platforms and streams, and stripping titles to names Windows accepts. They also
 * cover reading text from the JSON dictionaries, where missing keys give empty text, and loading
 * settings with defaults and relative folders. The remaining checks verify RSA signatures over
 * tool records and show that failed API calls return "Desconocida" placeholders while logging the
 * error.
 */
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace YT_Downloader.Tests;

// Las reglas en que se apoyan los trabajos: enlaces, títulos, diccionarios, ajustes, firma y servidor
public class ReglasTests : Entorno
{
    [Fact]
    public void LasReglasDeEnlacesNormalizanValidanYReconocenLaPlataforma()
    {
        Assert.Equal("https://youtu.be/abc", Operaciones.NormalizarEnlace("  youtu.be/abc "));
        Assert.Equal("", Operaciones.NormalizarEnlace(""));
        Assert.True(Operaciones.EsEnlaceValido("http://127.0.0.1:8780/media/clip.webm"));
        Assert.False(Operaciones.EsEnlaceValido("https://"));
        Assert.False(Operaciones.EsEnlaceValido("ftp://servidor/video.mp4"));
        Assert.False(Operaciones.EsEnlaceValido("no es un enlace"));

        // Short and shorts links become the watch?v= form with the id kept as is, including "-"
        // and "_"; links from other platforms pass through unchanged.
        Assert.Equal("https://www.youtube.com/watch?v=a-B_1", Operaciones.NormalizarEnlacePlataformaStreaming("https://youtu.be/a-B_1"));
        Assert.Equal("https://www.youtube.com/watch?v=xyz", Operaciones.NormalizarEnlacePlataformaStreaming("https://m.youtube.com/shorts/xyz"));
        Assert.Equal("https://vimeo.com/1", Operaciones.NormalizarEnlacePlataformaStreaming("https://vimeo.com/1"));

        // A subdomain such as music.youtube.com is recognised while notyoutube.com is not, so the
        // host is matched at a domain boundary rather than as a substring.
        Assert.Equal("YouTube", Operaciones.ObtenerFuentesReconocidas("https://music.youtube.com/watch?v=1"));
        Assert.Equal("", Operaciones.ObtenerFuentesReconocidas("https://notyoutube.com/watch?v=1"));
        Assert.True(Operaciones.EsStreaming("https://www.twitch.tv/canal"));
        // The .M3U8 extension is recognised regardless of case.
        Assert.True(Operaciones.EsStreaming("https://cdn.example/live/index.M3U8"));
        Assert.False(Operaciones.EsStreaming("https://vimeo.com/1"));

        // Names ending in 2 are accepted and 3 rejected for this item, and a menu item that is not
        // a search engine is rejected.
        Assert.True(Operaciones.EsBotonValido("theMovieDatabaseToolStripMenuItem2"));
        Assert.False(Operaciones.EsBotonValido("theMovieDatabaseToolStripMenuItem3"));
        Assert.False(Operaciones.EsBotonValido("notificacionesMenuItem"));
    }

    [Fact]
    public void ElTituloPierdeLosCaracteresQueWindowsNoAdmiteYLosPuntosFinales()
    {
        // Removes the characters Windows forbids in file names (: " / \ | ? * < >) and tabs, trims
        // outer spaces and trailing dots, and keeps accents and inner dots; "%(title)s." only
        // loses its final dot.
        Assert.Equal("Alien el octavo pasajero (1979)", Operaciones.NormalizarTitulo("Alien: el octavo \"pasajero\" (1979)"));
        Assert.Equal("Á.é ñ", Operaciones.NormalizarTitulo(" Á.é ñ... "));
        Assert.Equal("%(title)s", Operaciones.NormalizarTitulo("%(title)s."));
        Assert.Equal("ab", Operaciones.NormalizarTitulo("a/\\|?*<>\tb"));
    }

    [Fact]
    public void LosDiccionariosDevuelvenSoloTextosYUnaClaveQueFaltaDaTextoVacio()
    {
        JsonElement main = Operaciones.DevolverDiccionarioMain();
        Assert.Equal("ANALIZAR", Operaciones.SolicitarDiccionario(main, "Button")["bt_Analizar"]);
        // Only plain text entries are returned, so the MenuStrip entry of the base "Main" section
        // is absent from the result.
        Assert.DoesNotContain("MenuStrip", Operaciones.SolicitarDiccionario(Datos.Diccionario, "Main").Keys);
        Assert.Equal("Fuente", Operaciones.SolicitarValorDiccionario(main, "DatosEnlaceFuente"));
        Assert.Equal("", Operaciones.SolicitarValorDiccionario(main, "NoExiste"));
        // A missing key and a default JsonElement both yield empty text, and malformed JSON gives
        // null instead of throwing.
        Assert.Equal("", Operaciones.SolicitarValorDiccionario(default, "DatosEnlaceFuente"));
        Assert.Null(Operaciones.ParsearJsonSeguro("{ roto"));
    }

    [Fact]
    public void LosAjustesSeGuardanYSeLeenConLaCarpetaRelativaBajoElEjecutable()
    {
        Opciones leidas = OperacionesIO.CargarArchivoAjustes();
        // Defaults with no settings file: notifications on, Spanish, and a Downloads folder under
        // Carpeta.
        Assert.Equal((true, "es", Path.Combine(Carpeta, "Downloads")), (leidas.Notifications, leidas.Language, leidas.DownloadFolder));

        OperacionesIO.GuardarArchivoAjustes(new Opciones { DownloadFolder = "Videos", Language = "gl", Notifications = false, ImageButton2 = "imdbicon" });
        leidas = OperacionesIO.CargarArchivoAjustes();
        // The relative folder "Videos" is read back as a path under Carpeta.
        Assert.Equal((false, "gl", "imdbicon", Path.Combine(Carpeta, "Videos")), (leidas.Notifications, leidas.Language, leidas.ImageButton2, leidas.DownloadFolder));

        // A JSON array where an object is expected falls back to the defaults and logs a
        // JsonException.
        File.WriteAllText(OperacionesIO.FileSource(Datos.configFile), "[1, 2]");
        Assert.Equal("es", OperacionesIO.CargarArchivoAjustes().Language);
        Assert.Contains("JsonException", Errores);
    }

    /// <summary>
    /// Signs the same newline-joined name, hash and URL record that Firma.Verificar checks, using
    /// the test private key with SHA-256, and returns the signature as Base64.
    /// </summary>
    private static string Firmar(string registro)
    {
        using RSACryptoServiceProvider rsa = new();
        rsa.FromXmlString(File.ReadAllText(Path.Combine(Carpeta, "datos", "clave_privada.xml")));
        return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(registro), "SHA256"));
    }

    [Fact]
    public void LaFirmaAceptaElRegistroDelServidorYRechazaUnoAlterado()
    {
        string firma = Firmar("ytdlpDat\nabc123\nhttp://127.0.0.1/archivos/yt-dlp.exe");
        // Changing any field fails verification; an empty signature, text that is not Base64 and a
        // too-short Base64 value all return false rather than throwing.
        Assert.True(Firma.Verificar("ytdlpDat", "abc123", "http://127.0.0.1/archivos/yt-dlp.exe", firma));
        Assert.False(Firma.Verificar("ytdlpDat", "abc124", "http://127.0.0.1/archivos/yt-dlp.exe", firma));
        Assert.False(Firma.Verificar("ffmpegDat", "abc123", "http://127.0.0.1/archivos/yt-dlp.exe", firma));
        Assert.False(Firma.Verificar("ytdlpDat", "abc123", "http://127.0.0.1/archivos/yt-dlp.exe", ""));
        Assert.False(Firma.Verificar("ytdlpDat", "abc123", "http://127.0.0.1/archivos/yt-dlp.exe", "no es base64"));
        Assert.False(Firma.Verificar("ytdlpDat", "abc123", "http://127.0.0.1/archivos/yt-dlp.exe", "AAAA"));
    }

    [Fact]
    public async Task LasConsultasAlServidorConFalloDevuelvenValoresDesconocidosYAnotanElError()
    {
        Datos.apiURL = Servidor.Url + "no-es-la-api/";
        // A wrong API path makes the server answer NotFound, so each of the four versions becomes
        // "Desconocida" and the insert reports false.
        Assert.Equal(["Desconocida", "Desconocida", "Desconocida", "Desconocida"], await OperacionesAPI.SolicitarVersiones());
        Assert.Contains("NotFound", Errores);
        Assert.False(await OperacionesAPI.InsertarDatos(new FormUrlEncodedContent([new KeyValuePair<string, string>("operation", "insert_link")])));

        Datos.apiURL = Servidor.ApiUrl;
        // An unknown record name yields URL and hash "Desconocida" with an empty signature. For a
        // known one, index 0 is the URL, 1 the hash and 2 the signature, as the Verificar call
        // shows.
        Assert.Equal(["Desconocida", "Desconocida", ""], await OperacionesAPI.ConsultarBDHash("otroDat"));
        List<string> registro = await OperacionesAPI.ConsultarBDHash(Datos.ytdlpDat);
        Assert.Equal(Operaciones.ObtenerHashArchivo(Path.Combine(Herramientas, Datos.ytdlpApp)), registro[1]);
        Assert.True(Firma.Verificar(Datos.ytdlpDat, registro[1], registro[0], registro[2]));
    }
}
