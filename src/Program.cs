/*
 * Reads command-line flags before starting the main window Fr_Programa.
 */
namespace YT_Downloader
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                // The -debugmode flag is checked first, so it sets Datos.Test even when -help or
                // -version then ends the run.
                if (args.Contains("-debugmode"))
                {
                    Datos.Test = true;
                }
                // The -help flag wins over -version when both are given. Either one shows a
                // message and returns without initializing or running the form.
                if (args.Contains("-help"))
                {
                    MessageBox.Show("Argumentos disponibles:\n-debugmode : Abre la aplicación en Modo Desarrollador (Solo version DEBUG)\n-version : \tMuestra la versión actual del programa");
                    return;
                }
                if (args.Contains("-version"))
                {
                    MessageBox.Show($"{Datos.appVersion}");
                    return;
                }
            }
            ApplicationConfiguration.Initialize();
            Application.Run(new Fr_Programa());
        }
    }
}
