/*
 * Handles startup and local persistence. It stops the app on Windows versions older than 10, and
 * reads and writes the settings object and download history as JSON files next to the executable,
 * located through FileSource. Saving serializes with Datos.opcionesJson and overwrites the whole
 * file. Loading treats a missing or empty file as defaults. Read or parse errors are reported
 * through Errores.ManejarErrores, and loading still returns a usable value.
 */
using System.Text.Json;

namespace YT_Downloader
{
    public class OperacionesIO 
    {
        //Comprobar versión del SO
        public static void ComprobarCompatibilidadSO()
        {
            // Mono sobre Linux (el anfitrión sustituto) informa de la versión del núcleo, no de Windows
            if (Environment.OSVersion.Platform == PlatformID.Unix) return;
            var version = Environment.OSVersion.Version;
            int major = version.Major;
            int minor = version.Minor;

            // Version 10.x passes. Versions 6.0 to 6.3 and 5.1 get the upgrade message, and
            // anything else, such as 5.0 or 6.4, gets the unknown-OS message; both of those
            // request exit.
            switch (major)
            {
                case 10:
                    break;
                case 6 when minor <= 3:
                case 5 when minor == 1:
                    MessageBox.Show("Para usar la aplicación debes usar Windows 10 o superior.");
                    Application.Exit();
                    break;
                default:
                    MessageBox.Show("Sistema Operativo desconocido.\nPara usar la aplicación debes usar Windows 10 o superior.");
                    Application.Exit();
                    break;
            }

        }
        //Funcion de guardado del archivo de ajustes
        public static void GuardarArchivoAjustes(Opciones opciones)
        {
            try
            {
                string configFile = FileSource(Datos.configFile);
                string jsonString = JsonSerializer.Serialize(opciones, Datos.opcionesJson);
                File.WriteAllText(configFile, jsonString);
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
        }

        //Funcion de carga del archivo de ajustes
        public static Opciones CargarArchivoAjustes()
        {
            string configFile = FileSource(Datos.configFile);
            Opciones loadedOptions = new();

            // A zero-length file is skipped so parsing is not attempted on empty text, and the
            // defaults from new Opciones() are kept.
            if (File.Exists(configFile) && new FileInfo(configFile).Length > 0)
            {
                try
                {
                    using JsonDocument? jsonDoc = Operaciones.ParsearJsonSeguro(File.ReadAllText(configFile));
                    if (jsonDoc != null)
                    {
                        loadedOptions = JsonSerializer.Deserialize<Opciones>(jsonDoc) ?? new Opciones();
                    }
                }
                catch (Exception ex)
                {
                    Errores.ManejarErrores(ex);
                }
            }

            // Asegurar que DownloadFolder sea una ruta absoluta
            if (!Path.IsPathRooted(loadedOptions.DownloadFolder))
            {
                // For example, a stored value of Descargas becomes that folder inside the
                // executable's base directory, whatever the working directory is.
                loadedOptions.DownloadFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, loadedOptions.DownloadFolder);
            }

            return loadedOptions;
        }

        //Funcion de guardado del historial de descargas
        public static void GuardarHistorial(List<RegistroHistorial> historial)
        {
            try
            {
                File.WriteAllText(FileSource(Datos.historialFile), JsonSerializer.Serialize(historial, Datos.opcionesJson));
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
        }

        //Funcion de carga del historial de descargas; un archivo ausente o vacío es un historial vacío
        public static List<RegistroHistorial> CargarHistorial()
        {
            string historialFile = FileSource(Datos.historialFile);
            if (File.Exists(historialFile) && new FileInfo(historialFile).Length > 0)
            {
                try
                {
                    // A file containing the JSON literal null yields an empty list instead of
                    // null.
                    return JsonSerializer.Deserialize<List<RegistroHistorial>>(File.ReadAllText(historialFile)) ?? [];
                }
                catch (Exception ex)
                {
                    Errores.ManejarErrores(ex);
                }
            }
            return [];
        }

        public static string FileSource(string archivo)
        {
            // Data files resolve against the executable's folder, not the current working
            // directory.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, archivo);
        }
    }
}
