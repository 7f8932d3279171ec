using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using YT_Downloader.Estilos;

namespace YT_Downloader
{
    public class AparienciaPersonalizada
    {
        /// <summary>
        /// Filled once by the static constructor before any member of the class is first used.
        /// </summary>
        private static readonly PrivateFontCollection? fuentes;
        static AparienciaPersonalizada()
        {
            fuentes = new PrivateFontCollection();
            CargarFuenteDesdeRecurso("YT_Downloader.Fonts.Roboto-Regular.ttf");
            CargarFuenteDesdeRecurso("YT_Downloader.Fonts.Roboto-Bold.ttf");
            CargarFuenteDesdeRecurso("YT_Downloader.Fonts.Segoe-UI.ttf");
        }
        //---EMBEBER RECURSOS A LA LIBRERIA
        private static void CargarFuenteDesdeRecurso(string fuente)
        {
            using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fuente);
            // A missing resource is skipped silently, and CargarFuente then falls back to Verdana.
            if (stream == null) return;
            try
            {
                var fontData = new byte[stream.Length];
                stream.ReadExactly(fontData);
                // The unmanaged copy is kept alive because the collection reads the font from this
                // memory.
                var fontPtr = Marshal.AllocHGlobal(fontData.Length);
                Marshal.Copy(fontData, 0, fontPtr, fontData.Length);
                fuentes.AddMemoryFont(fontPtr, fontData.Length);
            }
            catch (Exception ex)
            {
                // A failure is reported per font, and loading of the remaining fonts continues.
                MessageBox.Show("Error al cargar la fuente: " + ex.Message);
            }
        }
        //---CARGAR LAS FUENTES DESDE LOS RECURSOS INCLUIDOS
        public static Font CargarFuente(string familyName, float size, FontStyle style)
        {
            // Matching is by substring, and the first family in collection order wins.
            foreach (var family in fuentes.Families)
                if (family.Name.Contains(familyName))
                    return new Font(family, size, style, GraphicsUnit.Point);
            //En caso de que no se encontrara recurso, devolvemos una fuente del sistema como respaldo
            return new Font("Verdana", size, style);
        }

        #region *- MANEJADORES DE EVENTOS GENERICOS PARA LISTA -*
        //--CAMBIAR COLOR DE TEXTO A AMARILLO AL ENTRAR EN LA LISTA
        public static void CambioColorMouseEnter(object sender, EventArgs e)
        {
            // Uses gold, unlike the cyan hover colour of the About links.
            if (sender is Label lb) lb.ForeColor = Color.Gold;
        }
        //--RESTAURAR COLOR DE TEXTO A BLANCO AL SALIR DE LA LISTA
        public static void CambioColorMouseLeave(object sender, EventArgs e)
        {
            if (sender is Label lb) lb.ForeColor = Color.White;
        }

        #endregion
    }
}
