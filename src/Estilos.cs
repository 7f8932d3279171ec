/*
 * Draws rounded shapes for WinForms controls. Redondeo.Figura builds a closed rounded-rectangle
 * path, and Recortar turns that path into the control's Region so that everything outside the
 * corners is clipped. BotonRedondeado and PanelBordeRedondo reapply this clip from OnSizeChanged,
 * and the panel also strokes an optional border along the same shape in OnPaint.
 */
using System.Drawing.Drawing2D;

namespace YT_Downloader.Estilos
{
    // Figuras de esquinas redondeadas que comparten los botones y los paneles con borde
    internal static class Redondeo
    {
        public static GraphicsPath Figura(RectangleF area, float radio)
        {
            // The corner diameter is twice the radius, capped by the shorter side and floored at
            // 1. For a 100×30 area, radio 10 gives 20, radio 20 gives 30 (fully round ends), and
            // radio 0 gives 1.
            float diametro = Math.Max(1f, Math.Min(radio * 2, Math.Min(area.Width, area.Height)));
            GraphicsPath figura = new();
            figura.AddArc(area.X, area.Y, diametro, diametro, 180, 90);
            figura.AddArc(area.Right - diametro, area.Y, diametro, diametro, 270, 90);
            figura.AddArc(area.Right - diametro, area.Bottom - diametro, diametro, diametro, 0, 90);
            figura.AddArc(area.X, area.Bottom - diametro, diametro, diametro, 90, 90);
            figura.CloseFigure();
            return figura;
        }

        // La región recorta el control, así que se rehace con cada cambio de tamaño
        public static void Recortar(Control control, int radio)
        {
            if (control.Width <= 0 || control.Height <= 0) return;
            using GraphicsPath figura = Figura(new RectangleF(0, 0, control.Width, control.Height), radio);
            control.Region = new Region(figura);
        }
    }

    // Botón plano con las esquinas recortadas en redondo
    public class BotonRedondeado : Button
    {
        /// <summary>
        /// This value is read only on resize, so a new value takes effect at the next size change.
        /// </summary>
        public int RadioBorde { get; set; } = 10;

        public BotonRedondeado()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            BackColor = SystemColors.ControlLight;
            ForeColor = Color.Black;
            Cursor = Cursors.Hand;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Redondeo.Recortar(this, RadioBorde);
        }
    }

    // Panel de esquinas redondeadas con un borde opcional del color y grosor indicados
    public class PanelBordeRedondo : Panel
    {
        private readonly Color? colorBorde;
        private readonly float grosorBorde;

        public int RadioBorde { get; set; } = 12;

        public PanelBordeRedondo(Color? colorBorde = null, float grosorBorde = 0f)
        {
            this.colorBorde = colorBorde;
            this.grosorBorde = grosorBorde;
            DoubleBuffered = true;
            // SupportsTransparentBackColor must be set before the transparent BackColor below,
            // because WinForms otherwise rejects that color. ResizeRedraw makes the whole border
            // repaint on every resize.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Redondeo.Recortar(this, RadioBorde);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (colorBorde is not Color color || grosorBorde <= 0) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The pen is centered on the path, so insetting by half its width keeps the stroke
            // inside. For example, Width 200 with grosor 2 gives a path from x 1 to 198, stroked
            // out to pixel 199.
            float mitad = grosorBorde / 2;
            using GraphicsPath figura = Redondeo.Figura(new RectangleF(mitad, mitad, Width - grosorBorde - 1, Height - grosorBorde - 1), RadioBorde);
            using Pen lapiz = new(color, grosorBorde);
            e.Graphics.DrawPath(lapiz, figura);
        }
    }
}
