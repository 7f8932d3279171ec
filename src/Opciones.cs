namespace YT_Downloader
{
    // Ajustes del usuario que OperacionesIO guarda en el archivo de configuración en JSON
    public class Opciones
    {
        public string User { get; set; } = Environment.UserName;
        public string SessionID { get; set; } = string.Empty;
        public string Language { get; set; } = "es";
        public bool Notifications { get; set; } = true;
        public string DownloadFolder { get; set; } = Datos.carpetaDownloads;
        public string ImageButton1 { get; set; } = "filmaffinityicon";
        public string ImageButton2 { get; set; } = "youtubeicon";
        public string ImageButton3 { get; set; } = "imdbicon";
    }
}
