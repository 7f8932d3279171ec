/*
 * Builds the About dialog. After the designer layout, the constructor wires hover and press
 * feedback for the donation image and the two clickable labels, then fills captions from the
 * language dictionary and values from Datos. Clicks on those three controls go to Accesos, which
 * looks up the sender's Name in a fixed map of links. The mouse lambdas set flags that
 * PbPayPal_Paint reads, so each change invalidates the image to redraw its overlay.
 */
using YT_Downloader.Properties;

namespace YT_Downloader
{
    public partial class Fr_About : Form
    {
        //--METODO COSTRUCTOR
        public Fr_About()
        {
            InitializeComponent();
            // Limits flicker when OnPaint fills the gradient over the whole client area.
            DoubleBuffered = true;

            // Suscribir el paint una sola vez en el constructor.
            // OnPaint siempre se dispara al abrir el formulario.
            pb_PayPalDonate.Paint += PbPayPal_Paint;
            // Every flag change is followed by Invalidate so PbPayPal_Paint redraws. Pressed takes
            // precedence over hovered, giving a dark overlay instead of a light one.
            pb_PayPalDonate.MouseEnter += (s, e) => { _paypalHovered = true;  pb_PayPalDonate.Invalidate(); };
            // Leaving also clears the pressed flag, so releasing the button outside the image does
            // not leave the dark overlay behind.
            pb_PayPalDonate.MouseLeave += (s, e) => { _paypalHovered = false; _paypalPressed = false; pb_PayPalDonate.Invalidate(); };
            // Only the left button sets pressed, but MouseUp clears it for any button.
            pb_PayPalDonate.MouseDown  += (s, e) => { if (e.Button == MouseButtons.Left) { _paypalPressed = true;  pb_PayPalDonate.Invalidate(); } };
            pb_PayPalDonate.MouseUp    += (s, e) => { _paypalPressed = false; pb_PayPalDonate.Invalidate(); };
            //
            lb_Pagina2.MouseEnter      += (s, e) => { lb_Pagina2.ForeColor = Color.Cyan; };
            // Together with the enter handler above, the cycle is cyan on hover, yellow while
            // pressed, cyan again on release and white on leave.
            lb_Pagina2.MouseLeave      += (s, e) => { lb_Pagina2.ForeColor = Color.White; };
            lb_Pagina2.MouseDown       += (s, e) => { lb_Pagina2.ForeColor = Color.Yellow; };
            lb_Pagina2.MouseUp         += (s, e) => { lb_Pagina2.ForeColor = Color.Cyan; };
            //
            lb_Creador2.MouseEnter     += (s, e) => { lb_Creador2.ForeColor = Color.Cyan; };
            // Same colour cycle as lb_Pagina2.
            lb_Creador2.MouseLeave     += (s, e) => { lb_Creador2.ForeColor = Color.White; };
            lb_Creador2.MouseDown      += (s, e) => { lb_Creador2.ForeColor = Color.Yellow; };
            lb_Creador2.MouseUp        += (s, e) => { lb_Creador2.ForeColor = Color.Cyan; };
            //
            StartPosition = FormStartPosition.CenterParent;
            // Both calls need InitializeComponent to have run first. They write disjoint labels
            // (captions versus value labels), so their order does not matter.
            AplicarIdioma(); ActualizarEtiquetas();
        }

        //↓↓↓ METODOS DE INTERACCION ↓↓↓
        private void Accesos(object sender, EventArgs e)
        {
            // Diccionario controler de rutas url.
            Dictionary<string, string> diccionarioEnlaces = new Dictionary<string, string>()
            {
                { "pb_PayPalDonate", "https://paypal.me/calvivia" },
                { "lb_Creador2",  "https://github.com/BradaVia" },
                { "lb_Pagina2", Datos.appWebDeveloper }
            };
            //
            if (sender is PictureBox imagen) Operaciones.AbrirEnlace(diccionarioEnlaces[imagen.Name]);
            else if (sender is Label texto) Operaciones.AbrirEnlace(diccionarioEnlaces[texto.Name]);
        }

        //-------------
        /// <summary>Rellena los Labels con los datos de Datos.cs</summary>
        //-------------
        private void ActualizarEtiquetas()
        {
            //
            lb_Version.Text         = Datos.appVersion;
            lb_Creador2.Text        = Datos.appCreator;
            lb_Grupo2.Text          = Datos.appDeveloper;
            lb_Traduccion2.Text     = Datos.appTraductor;
            // This shows the same value that Accesos opens when the label is clicked.
            lb_Pagina2.Text         = Datos.appWebDeveloper;
            lb_UltimaRev2.Text      = Datos.appFechaRev;
        }

        //-------------
        /// <summary>Aplica el idioma seleccionado por el usuario en los componentes del formulario</summary>
        //-------------
        private void AplicarIdioma()
        {
            //Diccionario de controles del formulario y sus etiquetas de idioma.
            Dictionary<string, Control> diccionarioControles = new Dictionary<string, Control>
            {
                { GetType().Name, this },
                { nameof(lb_Creador),      lb_Creador},
                { nameof(lb_Grupo),        lb_Grupo},
                { nameof(lb_Traduccion),   lb_Traduccion},
                { nameof(lb_Pagina),       lb_Pagina},
                { nameof(lb_UltimaRev),    lb_UltimaRev},
                { nameof(lb_Apoya),        lb_Apoya},
            };
            //
            foreach (var parte in diccionarioControles)
            {
                // The form's own entry is keyed by its type name, and the window title becomes
                // appName, " - ", then the translation. A key missing from diccionarioAbout makes
                // the indexer throw KeyNotFoundException.
                if (parte.Key == GetType().Name) Text = Datos.appName + " - " + diccionarioAbout[parte.Key];
                else parte.Value.Text = diccionarioAbout[parte.Key];
            }
        }
    }
}
