using System.Drawing.Drawing2D;
using YT_Downloader.Configuracion;
using YT_Downloader.Estilos;
using YT_Downloader.Utilidades;

namespace YT_Downloader
{
    partial class Fr_ChangeLog
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_ChangeLog));
            rtb_ChangeLog = new RichTextBox();
            bt_Cerrar = new Estilos.BotonRedondeado();
            SuspendLayout();
            // 
            // rtb_ChangeLog
            // 
            rtb_ChangeLog.BackColor = ColorTranslator.FromHtml("#EBF2FA");
            rtb_ChangeLog.BorderStyle = BorderStyle.None;
            rtb_ChangeLog.Location = new Point(12, 12);
            rtb_ChangeLog.Name = "rtb_ChangeLog";
            rtb_ChangeLog.ReadOnly = true;
            rtb_ChangeLog.ScrollBars = RichTextBoxScrollBars.Vertical;
            rtb_ChangeLog.Size = new Size(510, 540);
            rtb_ChangeLog.TabIndex = 0;
            rtb_ChangeLog.Text = "";
            // 
            // bt_Cerrar
            // 
            bt_Cerrar.Font = Datos.RobotoCondensedBold9;
            bt_Cerrar.Location = new Point(208, 559);
            bt_Cerrar.Name = "bt_Cerrar";
            bt_Cerrar.Size = new Size(120, 40);
            bt_Cerrar.TabIndex = 18;
            bt_Cerrar.Text = "CERRAR";
            bt_Cerrar.Click += (_, __) => Close();
            // 
            // Fr_ChangeLog
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = ColorTranslator.FromHtml("#4682b4");
            ClientSize = new Size(534, 611);
            Controls.Add(bt_Cerrar);
            Controls.Add(rtb_ChangeLog);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Fr_ChangeLog";
            Text = "YT-Downloader - ChangeLog";
            ResumeLayout(false);
        }

        #endregion

        private RichTextBox rtb_ChangeLog;
        private Estilos.BotonRedondeado bt_Cerrar;

        private bool _ventanaEstabaMinimizada = false;

        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using LinearGradientBrush brush = new(
                    ClientRectangle,
                    ColorTranslator.FromHtml("#4682b4"),
                    ColorTranslator.FromHtml("#99b4d1"),
                    LinearGradientMode.Vertical
                );
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }

            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                Invalidate(true);
            }
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }
    }
}
