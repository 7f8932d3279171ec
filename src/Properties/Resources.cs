/*
 * Serves the embedded images through a single lookup, ObtenerImagen, which asks the
 * ResourceManager with the invariant culture and caches the result per name. The typed properties
 * below are thin wrappers that pass their own name, so ObtenerImagen("logoblank") and
 * Resources.logoblank return the same cached object. Other code builds names at run time, such as
 * "logo" plus a platform name or an icon name with a "gris" suffix, and relies on a null result
 * for names that do not exist.
 */
using System.Globalization;
using System.Resources;

namespace YT_Downloader.Properties
{
    // Imágenes de Properties/Resources.resx. Cada imagen se carga una sola vez y se devuelve siempre
    // la misma instancia, así que se pueden comparar por referencia (logoblank).
    internal static class Resources
    {
        /// <summary>
        /// Keys compare case-insensitively, like the ResourceManager, so "LogoBlank" and
        /// "logoblank" share one entry. Misses are stored as null as well, so a missing name is
        /// looked up only once.
        /// </summary>
        private static readonly Dictionary<string, Image?> cache = new(StringComparer.OrdinalIgnoreCase);

        internal static ResourceManager ResourceManager { get; } = new("YT_Downloader.Properties.Resources", typeof(Resources).Assembly) { IgnoreCase = true };

        // Busca la imagen sin distinguir mayúsculas; null si no existe
        internal static Image? ObtenerImagen(string nombre)
        {
            if (!cache.TryGetValue(nombre, out Image? imagen))
            {
                // The invariant culture reads only the neutral resources; an entry that exists but
                // is not an Image also yields null.
                imagen = ResourceManager.GetObject(nombre, CultureInfo.InvariantCulture) as Image;
                cache[nombre] = imagen;
            }
            return imagen;
        }

        /// <summary>
        /// Each property casts the cached Image to Bitmap, so repeated reads return one shared
        /// object that callers should not dispose.
        /// </summary>
        public static Bitmap PayPalDonate => (Bitmap)ObtenerImagen(nameof(PayPalDonate))!;
        public static Bitmap SearchIcon => (Bitmap)ObtenerImagen(nameof(SearchIcon))!;
        public static Bitmap banderaalemanicono => (Bitmap)ObtenerImagen(nameof(banderaalemanicono))!;
        public static Bitmap banderacatalunaicono => (Bitmap)ObtenerImagen(nameof(banderacatalunaicono))!;
        public static Bitmap banderachinaicono => (Bitmap)ObtenerImagen(nameof(banderachinaicono))!;
        public static Bitmap banderaespañaicono => (Bitmap)ObtenerImagen(nameof(banderaespañaicono))!;
        public static Bitmap banderaeuskadiicono => (Bitmap)ObtenerImagen(nameof(banderaeuskadiicono))!;
        public static Bitmap banderafranciaicono => (Bitmap)ObtenerImagen(nameof(banderafranciaicono))!;
        public static Bitmap banderagaliciaicono => (Bitmap)ObtenerImagen(nameof(banderagaliciaicono))!;
        public static Bitmap banderaitaliaicono => (Bitmap)ObtenerImagen(nameof(banderaitaliaicono))!;
        public static Bitmap banderajaponicono => (Bitmap)ObtenerImagen(nameof(banderajaponicono))!;
        public static Bitmap banderaportugalicono => (Bitmap)ObtenerImagen(nameof(banderaportugalicono))!;
        public static Bitmap banderarusiaicono => (Bitmap)ObtenerImagen(nameof(banderarusiaicono))!;
        public static Bitmap banderaukusaicono => (Bitmap)ObtenerImagen(nameof(banderaukusaicono))!;
        public static Bitmap binIcon => (Bitmap)ObtenerImagen(nameof(binIcon))!;
        public static Bitmap binmenuicon => (Bitmap)ObtenerImagen(nameof(binmenuicon))!;
        public static Bitmap changelogmenuicon => (Bitmap)ObtenerImagen(nameof(changelogmenuicon))!;
        public static Bitmap doormenuicon => (Bitmap)ObtenerImagen(nameof(doormenuicon))!;
        /// <summary>
        /// These icon names match the keys of UrlBuscadores and the ImageButton defaults in
        /// Opciones.
        /// </summary>
        public static Bitmap filmaffinityicon => (Bitmap)ObtenerImagen(nameof(filmaffinityicon))!;
        public static Bitmap folderIcon => (Bitmap)ObtenerImagen(nameof(folderIcon))!;
        public static Bitmap foldermenuicon => (Bitmap)ObtenerImagen(nameof(foldermenuicon))!;
        public static Bitmap folderselectionmenuicon => (Bitmap)ObtenerImagen(nameof(folderselectionmenuicon))!;
        public static Bitmap greentickmenuicon => (Bitmap)ObtenerImagen(nameof(greentickmenuicon))!;
        public static Bitmap imdbicon => (Bitmap)ObtenerImagen(nameof(imdbicon))!;
        public static Bitmap infomenuicon => (Bitmap)ObtenerImagen(nameof(infomenuicon))!;
        public static Bitmap justwatchicon => (Bitmap)ObtenerImagen(nameof(justwatchicon))!;
        public static Bitmap languagemenuicon => (Bitmap)ObtenerImagen(nameof(languagemenuicon))!;
        public static Bitmap logo => (Bitmap)ObtenerImagen(nameof(logo))!;
        /// <summary>
        /// This is the fallback when no image named "logo" plus the platform exists, for example
        /// "logoTwitch". Because it is a single cached instance, it can be recognized by reference.
        /// </summary>
        public static Bitmap logoblank => (Bitmap)ObtenerImagen(nameof(logoblank))!;
        public static Bitmap metacriticicon => (Bitmap)ObtenerImagen(nameof(metacriticicon))!;
        public static Bitmap notifymenuicon => (Bitmap)ObtenerImagen(nameof(notifymenuicon))!;
        public static Bitmap paypalicono => (Bitmap)ObtenerImagen(nameof(paypalicono))!;
        public static Bitmap rottentomatoesicon => (Bitmap)ObtenerImagen(nameof(rottentomatoesicon))!;
        public static Bitmap sensacineicon => (Bitmap)ObtenerImagen(nameof(sensacineicon))!;
        public static Bitmap themoviedatabaseicon => (Bitmap)ObtenerImagen(nameof(themoviedatabaseicon))!;
        public static Bitmap updatemenuicon => (Bitmap)ObtenerImagen(nameof(updatemenuicon))!;
        public static Bitmap wwwmenuicon => (Bitmap)ObtenerImagen(nameof(wwwmenuicon))!;
        public static Bitmap youtubeicon => (Bitmap)ObtenerImagen(nameof(youtubeicon))!;
    }
}
