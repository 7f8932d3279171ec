/*
 * One history entry, with display-ready strings derived from its stored fields.
 */
namespace YT_Downloader
{
    // Una descarga del historial, tal como la muestra y filtra Fr_Historial
    public class RegistroHistorial
    {
        public DateTime Fecha { get; set; } = DateTime.Now;
        public string Titulo { get; set; } = string.Empty;
        public string Plataforma { get; set; } = string.Empty;
        public string Enlace { get; set; } = string.Empty;
        public string Formato { get; set; } = string.Empty;
        public long Tamano { get; set; }
        public bool Exito { get; set; }
        public string RutaArchivo { get; set; } = string.Empty;

        public string FechaTexto => Fecha.ToString("dd/MM/yyyy HH:mm");
        /// <summary>
        /// Converts bytes to megabytes in decimal and rounds to two places, so 1,572,864 gives 1.5
        /// mb; a size of 0 or less shows "-".
        /// </summary>
        public string TamanoTexto => Tamano > 0 ? $"{Math.Round(Tamano / 1024m / 1024m, 2)} mb" : "-";
        public string EstadoTexto => Exito ? "✔\uFE0F" : "❌";
    }
}
