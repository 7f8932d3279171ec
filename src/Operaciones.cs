using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using YT_Downloader.Properties;

namespace YT_Downloader
{
    public static class Operaciones
    {
        #region Diccionarios

        // Devuelve null en lugar de lanzar si el texto no es JSON válido
        public static JsonDocument? ParsearJsonSeguro(string json)
        {
            try
            {
                return JsonDocument.Parse(json);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        // Los textos de una sección del diccionario (solo los valores de texto)
        public static Dictionary<string, string> SolicitarDiccionario(JsonElement diccionario, string seccion)
        {
            Dictionary<string, string> textos = [];
            foreach (JsonProperty propiedad in diccionario.GetProperty(seccion).EnumerateObject())
            {
                if (propiedad.Value.ValueKind == JsonValueKind.String)
                {
                    textos[propiedad.Name] = propiedad.Value.GetString()!;
                }
            }
            return textos;
        }

        // Un texto de la sección; una clave ausente da un texto vacío
        public static string SolicitarValorDiccionario(JsonElement diccionario, string clave)
        {
            return diccionario.ValueKind == JsonValueKind.Object && diccionario.TryGetProperty(clave, out JsonElement valor) && valor.ValueKind == JsonValueKind.String
                ? valor.GetString()!
                : string.Empty;
        }

        public static JsonElement DevolverDiccionarioMain()
        {
            return Datos.Diccionario.GetProperty("Main");
        }

        // Descarga el archivo de idiomas del servidor y lo guarda junto al ejecutable
        public static async Task DescargarDiccionario()
        {
            using HttpClient cliente = new() { Timeout = TimeSpan.FromSeconds(30) };
            try
            {
                HttpResponseMessage respuesta = await cliente.PostAsync(Datos.apiURL, new FormUrlEncodedContent([
                    new KeyValuePair<string, string>("apptoken", Datos.token),
                    new KeyValuePair<string, string>("operation", "diccionario")]));
                respuesta.EnsureSuccessStatusCode();
                string json = await respuesta.Content.ReadAsStringAsync();
                using JsonDocument? documento = ParsearJsonSeguro(json) ?? throw new InvalidDataException("El archivo de idiomas recibido no es JSON válido.");
                File.WriteAllText(OperacionesIO.FileSource(Datos.languageFile), json);
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
        }

        #endregion

        #region Textos

        // estilo 0: texto normal, 1: negrita
        public static void InsertarTextoRich(RichTextBox rich, string texto, int estilo)
        {
            rich.SelectionStart = rich.TextLength;
            rich.SelectionLength = 0;
            rich.SelectionFont = new Font(rich.Font, estilo == 1 ? FontStyle.Bold : FontStyle.Regular);
            rich.AppendText(texto);
        }

        // Quita los caracteres que Windows no admite en un nombre de archivo y los puntos o espacios finales
        public static string NormalizarTitulo(string titulo)
        {
            string limpio = Regex.Replace(titulo ?? string.Empty, @"[<>:""/\\|?*\x00-\x1F]", string.Empty);
            return limpio.Trim().TrimEnd('.', ' ');
        }

        #endregion

        #region Enlaces

        private static readonly Dictionary<string, string> fuentesReconocidas = new()
        {
            { "youtube.com", "YouTube" },
            { "youtu.be", "YouTube" },
            { "vimeo.com", "Vimeo" },
            { "twitch.tv", "Twitch" },
            { "dailymotion.com", "Dailymotion" },
            { "twitter.com", "X" },
            { "x.com", "X" },
            { "tiktok.com", "TikTok" },
            { "instagram.com", "Instagram" },
            { "facebook.com", "Facebook" },
            { "kick.com", "Kick" }
        };

        private static readonly string[] plataformasStreaming = ["twitch.tv", "kick.com"];

        public static string NormalizarEnlace(string enlace)
        {
            enlace = (enlace ?? string.Empty).Trim();
            if (enlace.Length > 0 && !enlace.Contains("://"))
            {
                enlace = "https://" + enlace;
            }
            return enlace;
        }

        public static bool EsEnlaceValido(string enlace)
        {
            return Uri.TryCreate(enlace?.Trim(), UriKind.Absolute, out Uri? uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && !string.IsNullOrEmpty(uri.Host);
        }

        // Los enlaces cortos, de shorts y de directos de YouTube pasan a la forma watch?v=
        public static string NormalizarEnlacePlataformaStreaming(string enlace)
        {
            Match video = Regex.Match(enlace, @"^https?://(?:www\.|m\.)?(?:youtu\.be/|youtube\.com/(?:shorts|live)/)([\w-]+)", RegexOptions.IgnoreCase);
            return video.Success ? $"https://www.youtube.com/watch?v={video.Groups[1].Value}" : enlace;
        }

        private static string Servidor(string enlace)
        {
            return Uri.TryCreate(enlace, UriKind.Absolute, out Uri? uri) ? uri.Host.ToLowerInvariant() : string.Empty;
        }

        private static bool EsDelServidor(string servidor, string dominio)
        {
            return servidor == dominio || servidor.EndsWith("." + dominio);
        }

        // Nombre de la plataforma del enlace, o vacío si no es una reconocida
        public static string ObtenerFuentesReconocidas(string enlace)
        {
            string servidor = Servidor(enlace);
            return fuentesReconocidas.FirstOrDefault(f => EsDelServidor(servidor, f.Key)).Value ?? string.Empty;
        }

        public static Image ObtenerLogoFuenteReconocida(string fuente)
        {
            return Resources.ObtenerImagen("logo" + fuente) ?? Resources.logoblank;
        }

        public static bool EsStreaming(string enlace)
        {
            string servidor = Servidor(enlace);
            return plataformasStreaming.Any(p => EsDelServidor(servidor, p)) || enlace.Contains(".m3u8", StringComparison.OrdinalIgnoreCase);
        }

        public static void AbrirEnlace(string enlace)
        {
            try
            {
                Process.Start(new ProcessStartInfo(enlace) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
        }

        public static void AbrirWeb()
        {
            AbrirEnlace(Datos.appWebDeveloper);
        }

        #endregion

        #region Carpetas

        public static void CrearCarpetaDescarga(string carpeta)
        {
            Directory.CreateDirectory(carpeta);
        }

        // Subcarpeta, dentro de la de descargas, en la que se guarda una lista de reproducción
        public static string PrepararCarpetaLista(Opciones opciones)
        {
            string nombre = $"Lista {DateTime.Now:yyyy-MM-dd HH.mm.ss}";
            Directory.CreateDirectory(Path.Combine(opciones.DownloadFolder, nombre));
            return nombre;
        }

        #endregion

        #region Botones de búsqueda

        // Dirección de búsqueda de cada icono que se puede asignar a un botón
        public static readonly Dictionary<string, string> UrlBuscadores = new(StringComparer.OrdinalIgnoreCase)
        {
            { "filmaffinityicon", "https://www.filmaffinity.com/es/search.php?stext=" },
            { "youtubeicon", "https://www.youtube.com/results?search_query=" },
            { "imdbicon", "https://www.imdb.com/find/?q=" },
            { "sensacineicon", "https://www.sensacine.com/buscar/?q=" },
            { "rottentomatoesicon", "https://www.rottentomatoes.com/search?search=" },
            { "themoviedatabaseicon", "https://www.themoviedb.org/search?query=" },
            { "metacriticicon", "https://www.metacritic.com/search/" },
            { "justwatchicon", "https://www.justwatch.com/es/buscar?q=" }
        };

        // Los elementos de los submenús Botón 1-3 (p. ej. iMDBToolStripMenuItem2)
        public static bool EsBotonValido(string nombre)
        {
            return Regex.IsMatch(nombre ?? string.Empty, "^(filmAffinity|youTube|iMDB|sensaCine|rottenTomatoes|theMovieDatabase|metacritic|justWatch)ToolStripMenuItem[0-2]$");
        }

        // Icono en color (activo) o en gris; si falta el gris se usa el de color
        public static Image? ObtenerIconoBoton(string recurso, bool activo)
        {
            Image? icono = Resources.ObtenerImagen(recurso);
            if (icono is null && !activo && recurso.EndsWith("gris"))
            {
                icono = Resources.ObtenerImagen(recurso[..^4]);
            }
            return icono;
        }

        #endregion

        #region Dependencias

        // SHA-256 del archivo en hexadecimal; null si no se puede leer
        public static string? ObtenerHashArchivo(string ruta)
        {
            try
            {
                using SHA256 sha = SHA256.Create();
                using FileStream archivo = File.OpenRead(ruta);
                return BitConverter.ToString(sha.ComputeHash(archivo)).Replace("-", string.Empty).ToLowerInvariant();
            }
            catch (IOException)
            {
                return null;
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        private static string Desconocida()
        {
            return SolicitarDiccionario(Datos.Diccionario, "OperacionesAPI")["Desconocida"];
        }

        // Versión de archivo del ejecutable instalado junto a la aplicación
        public static string DevolverVersionDependencia(string app)
        {
            string ruta = OperacionesIO.FileSource(app);
            return File.Exists(ruta) ? FileVersionInfo.GetVersionInfo(ruta).FileVersion ?? string.Empty : Desconocida();
        }

        // ffmpeg no lleva versión de archivo: se lee de la primera línea de "ffmpeg -version"
        public static string DevolverVersionFfmpeg()
        {
            string ruta = OperacionesIO.FileSource(Datos.ffmpegApp);
            if (!File.Exists(ruta)) return Desconocida();
            Match version = Regex.Match(OperarVentanaCMD(ruta, ["-version"], true, false, true), @"ffmpeg version (\S+)");
            return version.Success ? version.Groups[1].Value : string.Empty;
        }

        // Sin respuesta del servidor las versiones publicadas son desconocidas y no hay nada que comparar
        public static void AbrirVentanaActualizacionDependencias()
        {
            if (Datos.Versiones.Skip(1).All(version => version == Desconocida())) return;
            using Fr_UpdateDependencias ventana = new();
            ventana.ShowDialog();
        }

        public static void AbrirVentanaActualizacionAplicacion(string version)
        {
            if (version == Desconocida()) return;
            using Fr_UpdateApp ventana = new(version);
            ventana.ShowDialog();
        }

        // Lanza el actualizador con la ruta de la aplicación y cierra la aplicación para que pueda sustituirla
        public static void ActualizarYTUpdater()
        {
            try
            {
                Process.Start(OperacionesIO.FileSource(Datos.ytUpdaterApp), CrearArgumentos([Application.ExecutablePath]));
                Application.Exit();
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
        }

        #endregion

        #region Procesos

        // Une los argumentos en una línea de órdenes; los que llevan espacios, comillas o barras van entre comillas
        private static string CrearArgumentos(List<string> argumentos)
        {
            return string.Join(" ", argumentos.Select(argumento =>
            {
                if (argumento.Length > 0 && argumento.IndexOfAny([' ', '\t', '"', '\\']) < 0) return argumento;
                StringBuilder citado = new("\"");
                int barras = 0;
                foreach (char letra in argumento)
                {
                    if (letra == '\\')
                    {
                        barras++;
                        continue;
                    }
                    // Las barras que preceden a una comilla se doblan y la comilla se escapa
                    citado.Append('\\', letra == '"' ? barras * 2 + 1 : barras).Append(letra);
                    barras = 0;
                }
                return citado.Append('\\', barras * 2).Append('"').ToString();
            }));
        }

        private static ProcessStartInfo CrearInicio(string rutaApp, List<string> argumentos, bool capturarSalida, bool mostrarVentana)
        {
            return new ProcessStartInfo(rutaApp, CrearArgumentos(argumentos))
            {
                UseShellExecute = false,
                CreateNoWindow = !mostrarVentana,
                RedirectStandardOutput = capturarSalida,
                RedirectStandardError = capturarSalida,
                StandardOutputEncoding = capturarSalida ? Encoding.UTF8 : null,
                StandardErrorEncoding = capturarSalida ? Encoding.UTF8 : null,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory
            };
        }

        // Ejecuta una aplicación de consola; devuelve su salida si se captura
        public static string OperarVentanaCMD(string rutaApp, List<string> argumentos, bool capturarSalida, bool mostrarVentana, bool esperar)
        {
            using Process proceso = Process.Start(CrearInicio(rutaApp, argumentos, capturarSalida, mostrarVentana))!;
            if (capturarSalida)
            {
                Task<string> errores = proceso.StandardError.ReadToEndAsync();
                string salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
                _ = errores.Result;
                return salida;
            }
            if (esperar) proceso.WaitForExit();
            return string.Empty;
        }

        // Ejecuta una aplicación y pasa cada línea de su salida y de sus errores según llegan
        public static async Task<int> EjecutarProcesoConProgreso(string rutaApp, List<string> argumentos, IProgress<string> progreso, IProgress<string> errores)
        {
            using Process proceso = new() { StartInfo = CrearInicio(rutaApp, argumentos, true, false) };
            proceso.OutputDataReceived += (s, e) => { if (e.Data is not null) progreso.Report(e.Data); };
            proceso.ErrorDataReceived += (s, e) => { if (e.Data is not null) errores.Report(e.Data); };
            proceso.Start();
            proceso.BeginOutputReadLine();
            proceso.BeginErrorReadLine();
            await Task.Run(proceso.WaitForExit);
            return proceso.ExitCode;
        }

        #endregion
    }
}
