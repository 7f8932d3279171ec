/*
 * Holds the program-wide constants and shared state in static fields: application identity, the
 * server address read from the apiURL app setting, dependency and data file names, published
 * versions, the active language dictionary and a set of preloaded fonts. Static initializers run
 * in declaration order, so fields built from others, such as appNameV and termsURL, must stay
 * below the fields they read. GenerarDiccionarioBase loads the embedded Spanish dictionary into
 * DiccionarioDoc and exposes its root through Diccionario, which the lookups in Operaciones read.
 */
using System.Configuration;
using System.Reflection;
using System.Text.Json;

namespace YT_Downloader
{
    public static class Datos
    {
        // Datos de la aplicación
        public static readonly string appName = "YT-Downloader";
        public static readonly string appVersion = "v4.40.0";
        public static readonly string appNameV = appVersion;
        public static readonly string appCreator = "BradaVia";
        public static readonly string appDeveloper = "BradaVia";
        public static readonly string appTraductor = "BradaVia";
        public static readonly string appFechaRev = "14/12/2026";
        public static readonly string appWebDeveloper = "https://github.com/BradaVia";
        public static readonly string termsURL = appWebDeveloper;

        // Modo desarrollador (-debugmode): no se envían datos de uso
        public static bool Test = false;

        // Servidor de la aplicación: la dirección es un ajuste del archivo .config (apiURL)
        public static string apiURL = ConfigurationManager.AppSettings["apiURL"] ?? string.Empty;
        /// <summary>
        /// Sent as the apptoken form field on each server request, for example alongside
        /// operation=diccionario when the language file is downloaded.
        /// </summary>
        public static readonly string token = "ytd-4f1c2a9e7b";

        // Dependencias y su nombre en el registro del servidor
        public static readonly string ytdlpApp = "yt-dlp.exe";
        public static readonly string ffmpegApp = "ffmpeg.exe";
        public static readonly string ytUpdaterApp = "YT-Updater.exe";
        public static readonly string ytdlpDat = "ytdlpDat";
        public static readonly string ffmpegDat = "ffmpegDat";
        public static readonly string ytUpdaterDat = "ytUpdaterDat";

        // Archivos junto al ejecutable
        public static readonly string configFile = "config.json";
        public static readonly string languageFile = "idiomas.json";
        public static readonly string historialFile = "historial.json";
        /// <summary>
        /// This is a relative name, so as the default DownloadFolder in Opciones it resolves
        /// against the process's current directory when PrepararCarpetaLista combines it with a
        /// subfolder and creates it.
        /// </summary>
        public static readonly string carpetaDownloads = "Downloads";

        // Versiones publicadas: 0 aplicación, 1 actualizador, 2 yt-dlp, 3 ffmpeg
        public static List<string> Versiones = [string.Empty, string.Empty, string.Empty, string.Empty];

        /// <summary>
        /// A single shared instance, so the options are built only once; indented output keeps the
        /// written JSON readable by people.
        /// </summary>
        public static readonly JsonSerializerOptions opcionesJson = new() { WriteIndented = true };

        // Diccionario del idioma elegido y el documento que lo mantiene vivo
        public static JsonElement Diccionario;
        /// <summary>
        /// Diccionario is a JsonElement that points into this document and stays valid only while
        /// the document is undisposed, so the two must always be replaced together.
        /// </summary>
        public static JsonDocument? DiccionarioDoc;

        // Diccionario en español incluido en la aplicación, usado cuando no hay archivo de idiomas
        public static void GenerarDiccionarioBase()
        {
            using Stream recurso = Assembly.GetExecutingAssembly().GetManifestResourceStream("YT_Downloader.Idiomas.es.json")!;
            using StreamReader lector = new(recurso);
            // The previous document is disposed first to release its pooled memory; from here on,
            // any JsonElement taken from the old document is invalid.
            DiccionarioDoc?.Dispose();
            DiccionarioDoc = JsonDocument.Parse(lector.ReadToEnd());
            // Lookups read sections from this root; for example, DevolverDiccionarioMain reads its
            // Main property.
            Diccionario = DiccionarioDoc.RootElement;
        }

        // Fuentes
        public static readonly Font RobotoBold10 = AparienciaPersonalizada.CargarFuente("Roboto", 10f, FontStyle.Bold);
        /// <summary>
        /// Each font is created once, when the class is initialized, and is shared by every form
        /// that uses it, so disposing one would break all of its users.
        /// </summary>
        public static readonly Font RobotoRegular12 = AparienciaPersonalizada.CargarFuente("Roboto", 12f, FontStyle.Regular);
        public static readonly Font RobotoCondensedBold8 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 8f, FontStyle.Bold);
        public static readonly Font RobotoCondensedBold9 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 9f, FontStyle.Bold);
        public static readonly Font RobotoCondensedBold10 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 10f, FontStyle.Bold);
        public static readonly Font RobotoCondensedBold12 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 12f, FontStyle.Bold);
        public static readonly Font RobotoCondensedBold14 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 14f, FontStyle.Bold);
        public static readonly Font RobotoCondensedBold20 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 20f, FontStyle.Bold);
        public static readonly Font RobotoCondensedBold21 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 21f, FontStyle.Bold);
        public static readonly Font RobotoCondensedRegular7 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 7f, FontStyle.Regular);
        public static readonly Font RobotoCondensedRegular8 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 8f, FontStyle.Regular);
        public static readonly Font RobotoCondensedRegular9 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 9f, FontStyle.Regular);
        public static readonly Font RobotoCondensedRegular10 = AparienciaPersonalizada.CargarFuente("Roboto Condensed", 10f, FontStyle.Regular);
        public static readonly Font SegoeUIBold14 = AparienciaPersonalizada.CargarFuente("Segoe UI", 14f, FontStyle.Bold);
        public static readonly Font SegoeUIRegular12 = AparienciaPersonalizada.CargarFuente("Segoe UI", 12f, FontStyle.Regular);
    }
}
