/*
 * Holds a platform's name together with its compatibility and streaming values, as mutable strings
 * set through the primary constructor.
 */
using System.Text.Json;

namespace YT_Downloader
{
    public class Plataforma(string nombre, string compatibilidad, string streaming)
    {
        public string Nombre { get; set; } = nombre;
        public string Compatibilidad { get; set; } = compatibilidad;
        public string Streaming { get; set; } = streaming;
    }
}
