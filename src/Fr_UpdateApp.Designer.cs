namespace YT_Downloader
{
    partial class Fr_UpdateApp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_UpdateApp));
            panel_Informacion = new Estilos.PanelBordeRedondo(ColorTranslator.FromHtml("#2c4a6e"), 2);
            bt_ChangeLog = new Estilos.BotonRedondeado();
            panel_Versiones = new Estilos.PanelBordeRedondo(ColorTranslator.FromHtml("#2c4a6e"), 1);
            lb_VersionActual = new Label();
            lb_Flecha = new Label();
            lb_VersionDisponible = new Label();
            bt_Actualizar = new Estilos.BotonRedondeado();
            lb_Estado = new Label();
            lb_Version = new Label();
            lb_Titulo = new Label();
            panel_Informacion.SuspendLayout();
            panel_Versiones.SuspendLayout();
            SuspendLayout();
            // 
            // panel_Informacion
            // 
            panel_Informacion.BackColor = Color.Transparent;
            panel_Informacion.Controls.Add(bt_ChangeLog);
            panel_Informacion.Controls.Add(panel_Versiones);
            panel_Informacion.Controls.Add(bt_Actualizar);
            panel_Informacion.Controls.Add(lb_Estado);
            panel_Informacion.Controls.Add(lb_Version);
            panel_Informacion.Controls.Add(lb_Titulo);
            panel_Informacion.Location = new Point(12, 12);
            panel_Informacion.Name = "panel_Informacion";
            panel_Informacion.Size = new Size(360, 280);
            panel_Informacion.TabIndex = 1;
            // 
            // bt_ChangeLog
            // 
            bt_ChangeLog.Font = Datos.RobotoCondensedBold9;
            bt_ChangeLog.Location = new Point(14, 220);
            bt_ChangeLog.Name = "bt_ChangeLog";
            bt_ChangeLog.Size = new Size(130, 40);
            bt_ChangeLog.TabIndex = 20;
            bt_ChangeLog.Text = "CHANGELOG";
            bt_ChangeLog.Click += ChangeLog;
            // 
            // panel_Versiones
            // 
            panel_Versiones.BackColor = Color.Transparent;
            panel_Versiones.Controls.Add(lb_VersionActual);
            panel_Versiones.Controls.Add(lb_Flecha);
            panel_Versiones.Controls.Add(lb_VersionDisponible);
            panel_Versiones.Location = new Point(14, 129);
            panel_Versiones.Name = "panel_Versiones";
            panel_Versiones.Size = new Size(330, 53);
            panel_Versiones.TabIndex = 19;
            // 
            // lb_VersionActual
            // 
            lb_VersionActual.BackColor = Color.Transparent;
            lb_VersionActual.Font = Datos.RobotoCondensedBold14;
            lb_VersionActual.ForeColor = Color.Firebrick;
            lb_VersionActual.Location = new Point(5, 6);
            lb_VersionActual.Name = "lb_VersionActual";
            lb_VersionActual.Size = new Size(140, 36);
            lb_VersionActual.TabIndex = 5;
            lb_VersionActual.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Flecha
            // 
            lb_Flecha.BackColor = Color.Transparent;
            lb_Flecha.Font = Datos.RobotoCondensedBold20;
            lb_Flecha.ForeColor = Color.White;
            lb_Flecha.Location = new Point(147, 6);
            lb_Flecha.Name = "lb_Flecha";
            lb_Flecha.Size = new Size(30, 36);
            lb_Flecha.TabIndex = 1;
            lb_Flecha.Text = "➔";
            lb_Flecha.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_VersionDisponible
            // 
            lb_VersionDisponible.BackColor = Color.Transparent;
            lb_VersionDisponible.Font = Datos.RobotoCondensedBold14;
            lb_VersionDisponible.ForeColor = Color.FromArgb(34, 139, 34);
            lb_VersionDisponible.Location = new Point(185, 6);
            lb_VersionDisponible.Name = "lb_VersionDisponible";
            lb_VersionDisponible.Size = new Size(140, 36);
            lb_VersionDisponible.TabIndex = 7;
            lb_VersionDisponible.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bt_Actualizar
            // 
            bt_Actualizar.Font = Datos.RobotoCondensedBold9;
            bt_Actualizar.Location = new Point(214, 220);
            bt_Actualizar.Name = "bt_Actualizar";
            bt_Actualizar.Size = new Size(130, 40);
            bt_Actualizar.TabIndex = 18;
            bt_Actualizar.Text = "ACTUALIZAR";
            bt_Actualizar.Click += Actualizar;
            // 
            // lb_Estado
            // 
            lb_Estado.Font = Datos.RobotoCondensedRegular10;
            lb_Estado.ForeColor = Color.White;
            lb_Estado.Location = new Point(14, 99);
            lb_Estado.Name = "lb_Estado";
            lb_Estado.Size = new Size(330, 23);
            lb_Estado.TabIndex = 3;
            lb_Estado.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_Version
            // 
            lb_Version.Font = Datos.RobotoCondensedBold9;
            lb_Version.ForeColor = Color.White;
            lb_Version.Location = new Point(237, 53);
            lb_Version.Name = "lb_Version";
            lb_Version.Size = new Size(100, 23);
            lb_Version.TabIndex = 2;
            lb_Version.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Titulo
            // 
            lb_Titulo.Font = Datos.RobotoCondensedBold21;
            lb_Titulo.ForeColor = Color.White;
            lb_Titulo.Location = new Point(3, 9);
            lb_Titulo.Name = "lb_Titulo";
            lb_Titulo.Size = new Size(352, 50);
            lb_Titulo.TabIndex = 1;
            lb_Titulo.Text = "YT-Downloader";
            lb_Titulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Fr_UpdateApp
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = ColorTranslator.FromHtml("#4682b4");
            ClientSize = new Size(384, 304);
            Controls.Add(panel_Informacion);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Fr_UpdateApp";
            Text = "YT-Downloader - Comprobar Versión";
            panel_Informacion.ResumeLayout(false);
            panel_Versiones.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private Estilos.PanelBordeRedondo panel_Informacion;
        private Label lb_VersionActual;
        private Label lb_Estado;
        private Label lb_Version;
        private Label lb_Titulo;
        private Label lb_VersionDisponible;
        private Label lb_Flecha;
        private Estilos.PanelBordeRedondo panel_Versiones;
        private Estilos.BotonRedondeado bt_Actualizar;
        private Estilos.BotonRedondeado bt_ChangeLog;
    }
}
