namespace YT_Downloader
{
    // Lo que genera el SDK de Windows en .NET 6+, escrito a mano para net48
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
