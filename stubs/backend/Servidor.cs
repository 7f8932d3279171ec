// Servidor sustituto del backend de YT-Downloader, que aquí no se puede tener. Escucha solo en 127.0.0.1,
// responde a las operaciones que la aplicación envía a Datos.apiURL con lo que guarda en datos/ y en su
// carpeta de trabajo, publica las herramientas sustitutas con su hash y su firma, y sirve vídeos de prueba.
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace ServidorSustituto;

public sealed class Servidor : IDisposable
{
    // Nombre de registro de cada herramienta, en el orden de Datos.Versiones (1 actualizador, 2 yt-dlp, 3 ffmpeg)
    private static readonly (string dat, string archivo)[] herramientas = [("ytUpdaterDat", "YT-Updater.exe"), ("ytdlpDat", "yt-dlp.exe"), ("ffmpegDat", "ffmpeg.exe")];

    private readonly HttpListener escucha = new();
    private readonly string datos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "datos");
    private readonly string archivos;
    private readonly string trabajo;
    private readonly string aplicacion;
    // Registro publicado al arrancar: si luego cambia un archivo servido, su hash ya no coincide
    private readonly Dictionary<string, (string version, string hash, string firma)> publicados = [];

    public string Url { get; }
    public string ApiUrl => Url + "api/";

    public Servidor(int puerto, string archivos, string trabajo, string aplicacion)
    {
        if (puerto == 0)
        {
            TcpListener libre = new(IPAddress.Loopback, 0);
            libre.Start();
            puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
        }
        Url = $"http://127.0.0.1:{puerto}/";
        this.archivos = archivos;
        this.trabajo = trabajo;
        this.aplicacion = aplicacion;
        Directory.CreateDirectory(trabajo);
        GenerarVideo();
        foreach ((string dat, string archivo) in herramientas)
        {
            string ruta = Path.Combine(archivos, archivo);
            string version = archivo == "ffmpeg.exe" ? VersionFfmpeg(ruta) : FileVersionInfo.GetVersionInfo(ruta).FileVersion ?? string.Empty;
            string hash = Hash(ruta);
            publicados[dat] = (version, hash, Firmar($"{dat}\n{hash}\n{Enlace(archivo)}"));
        }
        escucha.Prefixes.Add(Url);
        escucha.Start();
        _ = Task.Run(Atender);
    }

    public static void Main(string[] argumentos)
    {
        using Servidor servidor = new(int.Parse(argumentos[0]), argumentos[1], argumentos[2], argumentos[3]);
        Console.WriteLine($"Servidor sustituto en {servidor.ApiUrl}");
        Thread.Sleep(Timeout.Infinite);
    }

    public void Dispose()
    {
        escucha.Close();
    }

    private string Enlace(string archivo) => $"{Url}archivos/{archivo}";

    private static string Hash(string ruta)
    {
        using SHA256 sha = SHA256.Create();
        return BitConverter.ToString(sha.ComputeHash(File.ReadAllBytes(ruta))).Replace("-", string.Empty).ToLowerInvariant();
    }

    private string Firmar(string registro)
    {
        using RSACryptoServiceProvider rsa = new();
        rsa.FromXmlString(File.ReadAllText(Path.Combine(datos, "clave_privada.xml")));
        return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(registro), "SHA256"));
    }

    // Lee la versión igual que la aplicación: de la primera línea de "ffmpeg -version"
    private static string VersionFfmpeg(string ruta)
    {
        using Process proceso = Process.Start(new ProcessStartInfo(ruta, "-version") { UseShellExecute = false, RedirectStandardOutput = true })!;
        string salida = proceso.StandardOutput.ReadToEnd();
        proceso.WaitForExit();
        return Regex.Match(salida, @"ffmpeg version (\S+)").Groups[1].Value;
    }

    // Un clip corto en VP9 y Opus, que se puede remuxar a MP4, MKV y WEBM o convertir a MP3
    private void GenerarVideo()
    {
        string clip = Path.Combine(trabajo, "clip.webm");
        if (File.Exists(clip)) return;
        using Process ffmpeg = Process.Start(new ProcessStartInfo("/usr/bin/ffmpeg",
            $"-loglevel error -y -f lavfi -i testsrc=duration=2:size=160x120:rate=15 -f lavfi -i sine=duration=2 -c:v libvpx-vp9 -c:a libopus -shortest \"{clip}\"")
        { UseShellExecute = false })!;
        ffmpeg.WaitForExit();
    }

    private JsonObject Ajustes() => JsonNode.Parse(File.ReadAllText(Path.Combine(datos, "servidor.json")))!.AsObject();

    // La versión publicada de la aplicación es la suya propia salvo que servidor.json diga otra
    private string VersionAplicacion()
    {
        string version = (string?)Ajustes()["appVersion"] ?? string.Empty;
        return version.Length > 0 ? version : FileVersionInfo.GetVersionInfo(aplicacion).FileVersion ?? string.Empty;
    }

    private async Task Atender()
    {
        while (escucha.IsListening)
        {
            HttpListenerContext contexto;
            try
            {
                contexto = await escucha.GetContextAsync();
            }
            catch (Exception) when (!escucha.IsListening)
            {
                return;
            }
            _ = Task.Run(() => Responder(contexto));
        }
    }

    private void Responder(HttpListenerContext contexto)
    {
        HttpListenerResponse respuesta = contexto.Response;
        try
        {
            string ruta = contexto.Request.Url.AbsolutePath;
            if (contexto.Request.HttpMethod == "POST" && ruta == "/api/")
            {
                using StreamReader lector = new(contexto.Request.InputStream, Encoding.UTF8);
                Dictionary<string, string> campos = lector.ReadToEnd().Split(['&'], StringSplitOptions.RemoveEmptyEntries)
                    .Select(par => par.Split(['='], 2))
                    .ToDictionary(par => Uri.UnescapeDataString(par[0].Replace('+', ' ')), par => par.Length > 1 ? Uri.UnescapeDataString(par[1].Replace('+', ' ')) : string.Empty);
                (int estado, JsonNode? cuerpo) = Operacion(campos);
                Enviar(respuesta, estado, "application/json", Encoding.UTF8.GetBytes(cuerpo?.ToJsonString() ?? "{}"));
            }
            else if (ruta.StartsWith("/archivos/") && herramientas.Any(h => "/archivos/" + h.archivo == ruta))
            {
                Enviar(respuesta, 200, "application/octet-stream", File.ReadAllBytes(Path.Combine(archivos, ruta.Substring("/archivos/".Length))));
            }
            else if (ruta == "/media/clip.webm")
            {
                Enviar(respuesta, 200, "video/webm", File.ReadAllBytes(Path.Combine(trabajo, "clip.webm")));
            }
            else if (ruta.StartsWith("/youtube/"))
            {
                // Una lista de reproducción: un canal RSS con dos vídeos, que el yt-dlp de Debian lee como lista;
                // en /youtube/rota sus vídeos apuntan a archivos que no existen
                string medio = ruta == "/youtube/rota" ? "media/falta.webm" : "media/clip.webm";
                string rss = $"<?xml version=\"1.0\" encoding=\"UTF-8\"?><rss version=\"2.0\"><channel><title>Lista de prueba</title>"
                    + $"<item><title>Clip uno</title><enclosure url=\"{Url}{medio}?n=1\" type=\"video/webm\"/></item>"
                    + $"<item><title>Clip dos</title><enclosure url=\"{Url}{medio}?n=2\" type=\"video/webm\"/></item></channel></rss>";
                Enviar(respuesta, 200, "application/rss+xml", Encoding.UTF8.GetBytes(rss));
            }
            else
            {
                Enviar(respuesta, 404, "text/plain", Encoding.UTF8.GetBytes("No encontrado"));
            }
        }
        catch (Exception ex)
        {
            Enviar(respuesta, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
        }
    }

    private static void Enviar(HttpListenerResponse respuesta, int estado, string tipo, byte[] cuerpo)
    {
        respuesta.StatusCode = estado;
        respuesta.ContentType = tipo;
        respuesta.ContentLength64 = cuerpo.Length;
        respuesta.OutputStream.Write(cuerpo, 0, cuerpo.Length);
        respuesta.Close();
    }

    private (int, JsonNode?) Operacion(Dictionary<string, string> campos)
    {
        if (campos.GetValueOrDefault("apptoken") != (string?)Ajustes()["apptoken"])
        {
            return (403, new JsonObject { ["error"] = "apptoken no válido" });
        }
        string operacion = campos.GetValueOrDefault("operation") ?? string.Empty;
        switch (operacion)
        {
            case "version":
                return (200, new JsonObject
                {
                    ["appVersion"] = VersionAplicacion(),
                    ["updVersion"] = publicados["ytUpdaterDat"].version,
                    ["ytdlpVersion"] = publicados["ytdlpDat"].version,
                    ["ffmpegVersion"] = publicados["ffmpegDat"].version,
                    ["patchnotes"] = File.ReadAllText(Path.Combine(datos, "patchnotes.txt"))
                });
            case "version_check":
                return (200, new JsonObject { ["appversion"] = VersionAplicacion() });
            case "hash":
                string dat = campos.GetValueOrDefault("archivo") ?? string.Empty;
                if (!publicados.TryGetValue(dat, out var registro)) return (404, null);
                return (200, new JsonObject
                {
                    ["filelink"] = Enlace(herramientas.First(h => h.dat == dat).archivo),
                    ["filehash"] = registro.hash,
                    ["firma"] = registro.firma
                });
            case "hashes":
                JsonArray lista = [new JsonObject { ["archivo"] = "app", ["filehash"] = Hash(aplicacion) }];
                foreach ((string nombre, string _) in herramientas)
                {
                    lista.Add(new JsonObject { ["archivo"] = nombre, ["filehash"] = publicados[nombre].hash });
                }
                return (200, lista);
            case "listcomp":
                JsonObject compatibilidades = JsonNode.Parse(File.ReadAllText(Path.Combine(datos, "compatibilidades.json")))!.AsObject();
                JsonObject listas = new() { ["listdate"] = (string?)Ajustes()["listdate"] };
                foreach (string grupo in new[] { "normal", "adult" })
                {
                    JsonArray filas = compatibilidades[grupo]!.AsArray();
                    listas[grupo + "plattform"] = string.Join("\n", filas.Select(f => (string?)f![0]));
                    listas[grupo + "compatibility"] = string.Join("\n", filas.Select(f => (string?)f![1]));
                    listas[grupo + "streaming"] = string.Join("\n", filas.Select(f => (string?)f![2]));
                }
                return (200, listas);
            case "insert_link":
            case "conditions_accepted":
            case "enviarInforme":
                JsonObject anotacion = new() { ["fecha"] = DateTime.Now.ToString("s") };
                foreach (KeyValuePair<string, string> campo in campos.Where(c => c.Key != "apptoken"))
                {
                    anotacion[campo.Key] = campo.Value;
                }
                lock (publicados)
                {
                    File.AppendAllText(Path.Combine(trabajo, "registro.jsonl"), anotacion.ToJsonString(new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }) + "\n");
                }
                return (200, new JsonObject { ["ok"] = true });
            case "diccionario":
                // El archivo de idiomas: el español de la aplicación y las traducciones de datos/
                JsonObject idiomas = new() { ["version"] = "v" + VersionAplicacion(), ["es"] = JsonNode.Parse(File.ReadAllText(Path.Combine(datos, "es.json"))) };
                string traducciones = Path.Combine(datos, "traducciones.json");
                if (File.Exists(traducciones))
                {
                    foreach (KeyValuePair<string, JsonNode?> idioma in JsonNode.Parse(File.ReadAllText(traducciones))!.AsObject().ToList())
                    {
                        idiomas[idioma.Key] = idioma.Value?.DeepClone();
                    }
                }
                return (200, idiomas);
            default:
                return (400, new JsonObject { ["error"] = $"operación desconocida: {operacion}" });
        }
    }
}
