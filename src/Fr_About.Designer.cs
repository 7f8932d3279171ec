using YT_Downloader.Properties;

namespace YT_Downloader
{
    partial class Fr_About
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código advirtiendo que se vayan a perder todos los cambios.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_About));
            this.panel_Informacion = new YT_Downloader.Estilos.PanelBordeRedondo(new Color?(System.Drawing.ColorTranslator.FromHtml("#2c4a6e")), 2f);
            this.lb_Traduccion2 = new System.Windows.Forms.Label();
            this.lb_Traduccion = new System.Windows.Forms.Label();
            this.lb_Apoya = new System.Windows.Forms.Label();
            this.lb_UltimaRev2 = new System.Windows.Forms.Label();
            this.lb_UltimaRev = new System.Windows.Forms.Label();
            this.lb_Pagina2 = new System.Windows.Forms.Label();
            this.lb_Pagina = new System.Windows.Forms.Label();
            this.lb_Grupo2 = new System.Windows.Forms.Label();
            this.lb_Grupo = new System.Windows.Forms.Label();
            this.lb_Creador2 = new System.Windows.Forms.Label();
            this.lb_Creador = new System.Windows.Forms.Label();
            this.lb_Version = new System.Windows.Forms.Label();
            this.lb_Titulo = new System.Windows.Forms.Label();
            this.pb_PayPalDonate = new System.Windows.Forms.PictureBox();
            this.panel_Informacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_PayPalDonate)).BeginInit();
            this.SuspendLayout();
            //
            //panel_Informacion
            //
            this.panel_Informacion.BackColor = System.Drawing.Color.Transparent;
            this.panel_Informacion.Controls.Add(this.lb_Traduccion2);
            this.panel_Informacion.Controls.Add(this.lb_Traduccion);
            this.panel_Informacion.Controls.Add(this.lb_Apoya);
            this.panel_Informacion.Controls.Add(this.lb_UltimaRev2);
            this.panel_Informacion.Controls.Add(this.lb_UltimaRev);
            this.panel_Informacion.Controls.Add(this.lb_Pagina2);
            this.panel_Informacion.Controls.Add(this.lb_Pagina);
            this.panel_Informacion.Controls.Add(this.lb_Grupo2);
            this.panel_Informacion.Controls.Add(this.lb_Grupo);
            this.panel_Informacion.Controls.Add(this.lb_Creador2);
            this.panel_Informacion.Controls.Add(this.lb_Creador);
            this.panel_Informacion.Controls.Add(this.lb_Version);
            this.panel_Informacion.Controls.Add(this.lb_Titulo);
            this.panel_Informacion.Controls.Add(this.pb_PayPalDonate);
            this.panel_Informacion.Location = new System.Drawing.Point(12, 12);
            this.panel_Informacion.Name = "panel_Informacion";
            this.panel_Informacion.Size = new System.Drawing.Size(400, 337);
            this.panel_Informacion.TabIndex = 0;
            //
            //lb_Traduccion2
            //
            this.lb_Traduccion2.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Traduccion2.ForeColor = System.Drawing.Color.White;
            this.lb_Traduccion2.Location = new System.Drawing.Point(99, 146);
            this.lb_Traduccion2.Name = "lb_Traduccion2";
            this.lb_Traduccion2.Size = new System.Drawing.Size(285, 23);
            this.lb_Traduccion2.TabIndex = 13;
            this.lb_Traduccion2.TextAlign = ContentAlignment.MiddleRight;
            //
            //lb_Traduccion
            //
            this.lb_Traduccion.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Traduccion.ForeColor = System.Drawing.Color.White;
            this.lb_Traduccion.Location = new System.Drawing.Point(14, 146);
            this.lb_Traduccion.Name = "lb_Traduccion";
            this.lb_Traduccion.Size = new System.Drawing.Size(150, 23);
            this.lb_Traduccion.TabIndex = 12;
            this.lb_Traduccion.Text = "Traducción:";
            this.lb_Traduccion.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lb_Apoya
            //
            this.lb_Apoya.Font = YT_Downloader.Datos.RobotoCondensedRegular9;
            this.lb_Apoya.ForeColor = System.Drawing.Color.White;
            this.lb_Apoya.Location = new System.Drawing.Point(18, 238);
            this.lb_Apoya.Name = "lb_Apoya";
            this.lb_Apoya.Size = new System.Drawing.Size(366, 23);
            this.lb_Apoya.TabIndex = 11;
            this.lb_Apoya.Text = "Apoya el proyecto aportando tu granito de arena:";
            this.lb_Apoya.TextAlign = ContentAlignment.MiddleCenter;
            //
            //lb_UltimaRev2
            //
            this.lb_UltimaRev2.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_UltimaRev2.ForeColor = System.Drawing.Color.White;
            this.lb_UltimaRev2.Location = new System.Drawing.Point(182, 192);
            this.lb_UltimaRev2.Name = "lb_UltimaRev2";
            this.lb_UltimaRev2.Size = new System.Drawing.Size(202, 23);
            this.lb_UltimaRev2.TabIndex = 10;
            this.lb_UltimaRev2.TextAlign = ContentAlignment.MiddleRight;
            //
            //lb_UltimaRev
            //
            this.lb_UltimaRev.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_UltimaRev.ForeColor = System.Drawing.Color.White;
            this.lb_UltimaRev.Location = new System.Drawing.Point(14, 192);
            this.lb_UltimaRev.Name = "lb_UltimaRev";
            this.lb_UltimaRev.Size = new System.Drawing.Size(170, 23);
            this.lb_UltimaRev.TabIndex = 9;
            this.lb_UltimaRev.Text = "Última Fecha Revisión:";
            this.lb_UltimaRev.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lb_Pagina2
            //
            this.lb_Pagina2.Cursor = Cursors.Hand;
            this.lb_Pagina2.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Pagina2.ForeColor = System.Drawing.Color.White;
            this.lb_Pagina2.Location = new System.Drawing.Point(99, 169);
            this.lb_Pagina2.Name = "lb_Pagina2";
            this.lb_Pagina2.Size = new System.Drawing.Size(285, 23);
            this.lb_Pagina2.TabIndex = 8;
            this.lb_Pagina2.TextAlign = ContentAlignment.MiddleRight;
            this.lb_Pagina2.Click += new System.EventHandler(this.Accesos);
            //
            //lb_Pagina
            //
            this.lb_Pagina.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Pagina.ForeColor = System.Drawing.Color.White;
            this.lb_Pagina.Location = new System.Drawing.Point(14, 169);
            this.lb_Pagina.Name = "lb_Pagina";
            this.lb_Pagina.Size = new System.Drawing.Size(150, 23);
            this.lb_Pagina.TabIndex = 7;
            this.lb_Pagina.Text = "Página Web:";
            this.lb_Pagina.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lb_Grupo2
            //
            this.lb_Grupo2.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Grupo2.ForeColor = System.Drawing.Color.White;
            this.lb_Grupo2.Location = new System.Drawing.Point(194, 123);
            this.lb_Grupo2.Name = "lb_Grupo2";
            this.lb_Grupo2.Size = new System.Drawing.Size(190, 23);
            this.lb_Grupo2.TabIndex = 6;
            this.lb_Grupo2.TextAlign = ContentAlignment.MiddleRight;
            //
            //lb_Grupo
            //
            this.lb_Grupo.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Grupo.ForeColor = System.Drawing.Color.White;
            this.lb_Grupo.Location = new System.Drawing.Point(14, 123);
            this.lb_Grupo.Name = "lb_Grupo";
            this.lb_Grupo.Size = new System.Drawing.Size(210, 23);
            this.lb_Grupo.TabIndex = 5;
            this.lb_Grupo.Text = "Grupo de Desarrollo:";
            this.lb_Grupo.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lb_Creador2
            //
            this.lb_Creador2.Cursor = Cursors.Hand;
            this.lb_Creador2.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Creador2.ForeColor = System.Drawing.Color.White;
            this.lb_Creador2.Location = new System.Drawing.Point(175, 100);
            this.lb_Creador2.Name = "lb_Creador2";
            this.lb_Creador2.Size = new System.Drawing.Size(209, 23);
            this.lb_Creador2.TabIndex = 4;
            this.lb_Creador2.TextAlign = ContentAlignment.MiddleRight;
            this.lb_Creador2.Click += new System.EventHandler(this.Accesos);
            //
            //lb_Creador
            //
            this.lb_Creador.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Creador.ForeColor = System.Drawing.Color.White;
            this.lb_Creador.Location = new System.Drawing.Point(14, 100);
            this.lb_Creador.Name = "lb_Creador";
            this.lb_Creador.Size = new System.Drawing.Size(170, 23);
            this.lb_Creador.TabIndex = 3;
            this.lb_Creador.Text = "Creado por:";
            this.lb_Creador.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lb_Version
            //
            this.lb_Version.Font = YT_Downloader.Datos.RobotoCondensedBold9;
            this.lb_Version.ForeColor = System.Drawing.Color.White;
            this.lb_Version.Location = new System.Drawing.Point(277, 53);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(100, 23);
            this.lb_Version.TabIndex = 2;
            this.lb_Version.TextAlign = ContentAlignment.MiddleCenter;
            //
            //lb_Titulo
            //
            this.lb_Titulo.Font = YT_Downloader.Datos.RobotoCondensedBold21;
            this.lb_Titulo.ForeColor = System.Drawing.Color.White;
            this.lb_Titulo.Location = new System.Drawing.Point(3, 9);
            this.lb_Titulo.Name = "lb_Titulo";
            this.lb_Titulo.Size = new System.Drawing.Size(392, 50);
            this.lb_Titulo.TabIndex = 1;
            this.lb_Titulo.TextAlign = ContentAlignment.MiddleCenter;
            this.lb_Titulo.Text = "YT-Downloader";
            //
            //pb_PayPalDonate
            //
            this.pb_PayPalDonate.Cursor = Cursors.Hand;
            this.pb_PayPalDonate.Image = Resources.PayPalDonate;
            this.pb_PayPalDonate.Location = new System.Drawing.Point(95, 265);
            this.pb_PayPalDonate.Name = "pb_PayPalDonate";
            this.pb_PayPalDonate.Size = new System.Drawing.Size(210, 49);
            this.pb_PayPalDonate.TabIndex = 0;
            this.pb_PayPalDonate.TabStop = false;
            this.pb_PayPalDonate.Click += new System.EventHandler(this.Accesos);
            //
            //Fr_About
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#4682b4");
            this.ClientSize = new System.Drawing.Size(424, 361);
            this.Controls.Add(this.panel_Informacion);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fr_About";
            this.Text = "YT-Downloader - Sobre";
            this.panel_Informacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_PayPalDonate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private readonly Dictionary<string, string> diccionarioAbout = Operaciones.SolicitarDiccionario(Datos.Diccionario, "Sobre");
        private Estilos.PanelBordeRedondo panel_Informacion;
        private PictureBox pb_PayPalDonate;
        private Label lb_Creador;
        private Label lb_Creador2;
        private Label lb_Version;
        private Label lb_Titulo;
        private Label lb_Grupo2;
        private Label lb_Grupo;
        private Label lb_Traduccion2;
        private Label lb_Traduccion;
        private Label lb_UltimaRev2;
        private Label lb_UltimaRev;
        private Label lb_Pagina2;
        private Label lb_Pagina;
        private Label lb_Apoya;
        private bool _ventanaEstabaMinimizada;
        private bool _paypalHovered = false;
        private bool _paypalPressed = false;

        private void PbPayPal_Paint(object sender, PaintEventArgs e)
        {
            if (_paypalPressed)
            {
                using var overlay = new SolidBrush(Color.FromArgb(60, Color.Black));
                e.Graphics.FillRectangle(overlay, pb_PayPalDonate.ClientRectangle);
            }
            else if (_paypalHovered)
            {
                using var overlay = new SolidBrush(Color.FromArgb(40, Color.White));
                e.Graphics.FillRectangle(overlay, pb_PayPalDonate.ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using var brush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, ColorTranslator.FromHtml("#4682b4"), ColorTranslator.FromHtml("#99b4d1"), System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized) Invalidate(invalidateChildren: true);
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }
    }
}
