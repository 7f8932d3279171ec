/*
 * Shows whether the version passed to the constructor matches the running version, and sets the
 * labels and main button to match. The form paints its own vertical gradient background. Its
 * update button either closes the form or starts the update, depending on `Aceptado`.
 */
using System.Drawing.Drawing2D;

namespace YT_Downloader
{
    public partial class Fr_UpdateApp : Form
    {
        /// <summary>
        /// Records the state after each resize, so the next resize can tell that the window was
        /// just restored.
        /// </summary>
        private bool _ventanaEstabaMinimizada;

        protected override void OnPaint(PaintEventArgs e)
        {
            // A gradient brush cannot be built on a zero-size rectangle, such as a minimized
            // client area.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using LinearGradientBrush brushBackground = new(ClientRectangle, ColorTranslator.FromHtml("#4682b4"), ColorTranslator.FromHtml("#99b4d1"), LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(brushBackground, ClientRectangle);
            }
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                // Passing true also repaints child controls after a restore.
                Invalidate(true);
            }

            // Updated only after the check, so the check sees the previous state.
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }

        /// <summary>
        /// Any key read later must exist here, or the indexer throws.
        /// </summary>
        private readonly Dictionary<string, string> diccionarioUpdateApp = Operaciones.SolicitarDiccionario(Datos.Diccionario, "UpdateApp");

        public bool Aceptado { get; private set; } = false; //Indica si ya se tiene la última versión
        private readonly string version;

        public Fr_UpdateApp(string version)
        {
            InitializeComponent();
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterParent;

            lb_Version.Text = Datos.appVersion;
            this.version = version;
            bt_ChangeLog.Text = diccionarioUpdateApp["bt_ChangeLog"];

            // Plain string comparison: "2.1" against "v2.1" counts as current. Any mismatch, even
            // an older version, counts as new.
            if ("v" + version != Datos.appVersion) NuevaVersion();
            else UltimaVersion();
        }

        private void NuevaVersion() //No está actualizado!
        {
            lb_Estado.Text = diccionarioUpdateApp["lb_Estado1"];
            panel_Versiones.Visible = true;

            lb_VersionActual.Text = Datos.appVersion;
            lb_VersionDisponible.Text = "v" + version;
            bt_Actualizar.Text = diccionarioUpdateApp["bt_Actualizar1"];
        }

        private void UltimaVersion() //Última Versión disponible
        {
            // Makes the update button close the form instead of updating.
            Aceptado = true;
            lb_Estado.Text = diccionarioUpdateApp["lb_Estado2"];
            panel_Versiones.Visible = false;
            bt_Actualizar.Text = diccionarioUpdateApp["bt_Actualizar2"];
        }

        private void ChangeLog(object sender, EventArgs e)
        {
            using Fr_ChangeLog f = new();
            f.ShowDialog();
        }

        private void Actualizar(object sender, EventArgs e)
        {
            if (Aceptado) Close();
            else Operaciones.ActualizarYTUpdater();
        }
    }
}
