// Sustituto de las herramientas para Windows que la aplicación descarga de su servidor.
// yt-dlp.exe y ffmpeg.exe pasan todos sus argumentos al yt-dlp y al ffmpeg de Debian y devuelven su
// salida y su código de salida; YT-Updater.exe solo anota que se ejecutó y con qué argumentos.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

internal static class Herramienta
{
    private static int Main(string[] argumentos)
    {
        string ejecutable = Assembly.GetEntryAssembly()!.Location;
        string nombre = Path.GetFileNameWithoutExtension(ejecutable);
        if (nombre == "YT-Updater")
        {
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(ejecutable)!, "YT-Updater.log"), $"{DateTime.Now:s} {string.Join(" ", argumentos)}{Environment.NewLine}");
            return 0;
        }
        if (nombre == "yt-dlp")
        {
            // En Windows la barra invertida separa carpetas: la ruta de salida se pasa a la forma de Linux
            for (int i = 0; i < argumentos.Length - 1; i++)
            {
                if (argumentos[i] == "-o") argumentos[i + 1] = argumentos[i + 1].Replace('\\', '/');
            }
        }
        ProcessStartInfo inicio = new("/usr/bin/" + nombre, string.Join(" ", argumentos.Select(a => "\"" + a.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("$", "\\$").Replace("`", "\\`") + "\"")))
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        };
        using Process proceso = new() { StartInfo = inicio };
        proceso.OutputDataReceived += (s, e) => { if (e.Data is not null) Console.Out.WriteLine(e.Data); };
        proceso.ErrorDataReceived += (s, e) => { if (e.Data is not null) Console.Error.WriteLine(e.Data); };
        proceso.Start();
        proceso.BeginOutputReadLine();
        proceso.BeginErrorReadLine();
        proceso.WaitForExit();
        return proceso.ExitCode;
    }
}
