using YT_Downloader.Estilos;

namespace YT_Downloader
{
    partial class Fr_Informar
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_Informar));
            cb_TipoError = new ComboBox();
            panel_Informacion = new PanelBordeRedondo();
            lb_Asteriscos = new Label();
            lb_Caracteres = new Label();
            lb_MaxChar = new Label();
            lb_Detalle = new Label();
            tb_Detalle = new TextBox();
            tb_Enlace = new TextBox();
            lb_Informacion = new Label();
            lb_Enlace = new Label();
            gb_Compatible = new GroupBox();
            rb_CompatibleNo = new RadioButton();
            rb_CompatibleSi = new RadioButton();
            bt_Cerrar = new BotonRedondeado();
            bt_Enviar = new BotonRedondeado();
            lb_TipoError = new Label();
            lb_Version = new Label();
            lb_Titulo = new Label();
            panel_Informacion.SuspendLayout();
            gb_Compatible.SuspendLayout();
            SuspendLayout();
            // 
            // cb_TipoError
            // 
            cb_TipoError.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_TipoError.FormattingEnabled = true;
            cb_TipoError.Location = new Point(30, 109);
            cb_TipoError.Name = "cb_TipoError";
            cb_TipoError.Size = new Size(350, 23);
            cb_TipoError.TabIndex = 0;
            cb_TipoError.SelectedIndexChanged += CambiarTipo;
            // 
            // panel_Informacion
            // 
            panel_Informacion.BackColor = Color.Transparent;
            panel_Informacion.Controls.Add(lb_Asteriscos);
            panel_Informacion.Controls.Add(lb_Caracteres);
            panel_Informacion.Controls.Add(lb_MaxChar);
            panel_Informacion.Controls.Add(lb_Detalle);
            panel_Informacion.Controls.Add(tb_Detalle);
            panel_Informacion.Controls.Add(tb_Enlace);
            panel_Informacion.Controls.Add(lb_Informacion);
            panel_Informacion.Controls.Add(lb_Enlace);
            panel_Informacion.Controls.Add(gb_Compatible);
            panel_Informacion.Controls.Add(bt_Cerrar);
            panel_Informacion.Controls.Add(bt_Enviar);
            panel_Informacion.Controls.Add(lb_TipoError);
            panel_Informacion.Controls.Add(lb_Version);
            panel_Informacion.Controls.Add(cb_TipoError);
            panel_Informacion.Controls.Add(lb_Titulo);
            panel_Informacion.Location = new Point(12, 12);
            panel_Informacion.Name = "panel_Informacion";
            panel_Informacion.Size = new Size(410, 507);
            panel_Informacion.TabIndex = 1;
            // 
            // lb_Asteriscos
            // 
            lb_Asteriscos.Font = Datos.RobotoCondensedRegular7;
            lb_Asteriscos.ForeColor = ColorTranslator.FromHtml("#1B2F45");
            lb_Asteriscos.Location = new Point(30, 429);
            lb_Asteriscos.Name = "lb_Asteriscos";
            lb_Asteriscos.Size = new Size(220, 23);
            lb_Asteriscos.TabIndex = 26;
            lb_Asteriscos.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_Caracteres
            // 
            lb_Caracteres.Font = Datos.RobotoCondensedRegular8;
            lb_Caracteres.ForeColor = Color.White;
            lb_Caracteres.Location = new Point(30, 336);
            lb_Caracteres.Name = "lb_Caracteres";
            lb_Caracteres.Size = new Size(350, 18);
            lb_Caracteres.TabIndex = 25;
            lb_Caracteres.TextAlign = ContentAlignment.MiddleRight;
            lb_Caracteres.Visible = false;
            // 
            // lb_MaxChar
            // 
            lb_MaxChar.Name = "lb_MaxChar";
            lb_MaxChar.Size = new Size(0, 0);
            lb_MaxChar.TabIndex = 24;
            lb_MaxChar.Visible = false;
            // 
            // lb_Detalle
            // 
            lb_Detalle.Font = Datos.RobotoCondensedBold9;
            lb_Detalle.ForeColor = Color.Silver;
            lb_Detalle.Location = new Point(30, 192);
            lb_Detalle.Name = "lb_Detalle";
            lb_Detalle.Size = new Size(350, 23);
            lb_Detalle.TabIndex = 23;
            lb_Detalle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tb_Detalle
            // 
            tb_Detalle.Enabled = false;
            tb_Detalle.Font = Datos.RobotoCondensedRegular9;
            tb_Detalle.Location = new Point(30, 218);
            tb_Detalle.MaxLength = 250;
            tb_Detalle.Multiline = true;
            tb_Detalle.Name = "tb_Detalle";
            tb_Detalle.ScrollBars = ScrollBars.Vertical;
            tb_Detalle.Size = new Size(350, 116);
            tb_Detalle.TabIndex = 22;
            tb_Detalle.TextChanged += CambioTexto;
            // 
            // tb_Enlace
            // 
            tb_Enlace.Enabled = false;
            tb_Enlace.Font = Datos.RobotoCondensedRegular9;
            tb_Enlace.Location = new Point(30, 164);
            tb_Enlace.Name = "tb_Enlace";
            tb_Enlace.Size = new Size(350, 22);
            tb_Enlace.TabIndex = 21;
            tb_Enlace.TextAlign = HorizontalAlignment.Center;
            tb_Enlace.TextChanged += CambioTexto;
            // 
            // lb_Informacion
            // 
            lb_Informacion.BackColor = Color.Transparent;
            lb_Informacion.Font = Datos.RobotoCondensedRegular7;
            lb_Informacion.ForeColor = ColorTranslator.FromHtml("#1B2F45");
            lb_Informacion.Location = new Point(30, 360);
            lb_Informacion.Name = "lb_Informacion";
            lb_Informacion.Size = new Size(224, 69);
            lb_Informacion.TabIndex = 5;
            lb_Informacion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_Enlace
            // 
            lb_Enlace.Font = Datos.RobotoCondensedBold9;
            lb_Enlace.ForeColor = Color.Silver;
            lb_Enlace.Location = new Point(30, 138);
            lb_Enlace.Name = "lb_Enlace";
            lb_Enlace.Size = new Size(350, 23);
            lb_Enlace.TabIndex = 19;
            lb_Enlace.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gb_Compatible
            // 
            gb_Compatible.BackColor = Color.Transparent;
            gb_Compatible.Controls.Add(rb_CompatibleNo);
            gb_Compatible.Controls.Add(rb_CompatibleSi);
            gb_Compatible.Font = Datos.RobotoCondensedBold9;
            gb_Compatible.ForeColor = Color.Silver;
            gb_Compatible.Location = new Point(256, 360);
            gb_Compatible.Name = "gb_Compatible";
            gb_Compatible.Size = new Size(124, 80);
            gb_Compatible.TabIndex = 18;
            gb_Compatible.TabStop = false;
            // 
            // rb_CompatibleNo
            // 
            rb_CompatibleNo.AutoSize = true;
            rb_CompatibleNo.BackColor = Color.Transparent;
            rb_CompatibleNo.Enabled = false;
            rb_CompatibleNo.Font = Datos.RobotoCondensedRegular9;
            rb_CompatibleNo.ForeColor = Color.White;
            rb_CompatibleNo.Location = new Point(67, 34);
            rb_CompatibleNo.Name = "rb_CompatibleNo";
            rb_CompatibleNo.Size = new Size(46, 21);
            rb_CompatibleNo.TabIndex = 1;
            rb_CompatibleNo.UseVisualStyleBackColor = false;
            rb_CompatibleNo.CheckedChanged += CambioTexto;
            // 
            // rb_CompatibleSi
            // 
            rb_CompatibleSi.AutoSize = true;
            rb_CompatibleSi.BackColor = Color.Transparent;
            rb_CompatibleSi.Checked = true;
            rb_CompatibleSi.Enabled = false;
            rb_CompatibleSi.Font = Datos.RobotoCondensedRegular9;
            rb_CompatibleSi.ForeColor = Color.White;
            rb_CompatibleSi.Location = new Point(18, 34);
            rb_CompatibleSi.Name = "rb_CompatibleSi";
            rb_CompatibleSi.Size = new Size(36, 21);
            rb_CompatibleSi.TabIndex = 0;
            rb_CompatibleSi.TabStop = true;
            rb_CompatibleSi.UseVisualStyleBackColor = false;
            rb_CompatibleSi.CheckedChanged += CambioTexto;
            // 
            // bt_Cerrar
            // 
            bt_Cerrar.Font = Datos.RobotoCondensedBold9;
            bt_Cerrar.Location = new Point(30, 453);
            bt_Cerrar.Name = "bt_Cerrar";
            bt_Cerrar.Size = new Size(100, 40);
            bt_Cerrar.TabIndex = 17;
            bt_Cerrar.Click += (s, e) => Close();
            // 
            // bt_Enviar
            // 
            bt_Enviar.BackColor = SystemColors.ControlLight;
            bt_Enviar.Enabled = false;
            bt_Enviar.Font = Datos.RobotoCondensedBold9;
            bt_Enviar.Location = new Point(280, 453);
            bt_Enviar.Name = "bt_Enviar";
            bt_Enviar.Size = new Size(100, 40);
            bt_Enviar.TabIndex = 16;
            bt_Enviar.Click += EnviarInforme;
            // 
            // lb_TipoError
            // 
            lb_TipoError.Font = Datos.RobotoCondensedBold9;
            lb_TipoError.ForeColor = Color.White;
            lb_TipoError.Location = new Point(30, 83);
            lb_TipoError.Name = "lb_TipoError";
            lb_TipoError.Size = new Size(350, 23);
            lb_TipoError.TabIndex = 4;
            lb_TipoError.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lb_Version
            // 
            lb_Version.Font = Datos.RobotoCondensedBold9;
            lb_Version.ForeColor = Color.White;
            lb_Version.Location = new Point(262, 53);
            lb_Version.Name = "lb_Version";
            lb_Version.Size = new Size(100, 23);
            lb_Version.TabIndex = 2;
            lb_Version.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_Titulo
            // 
            lb_Titulo.Font = Datos.RobotoCondensedBold21;
            lb_Titulo.ForeColor = Color.White;
            lb_Titulo.Location = new Point(28, 9);
            lb_Titulo.Name = "lb_Titulo";
            lb_Titulo.Size = new Size(352, 50);
            lb_Titulo.TabIndex = 1;
            lb_Titulo.Text = "YT-Downloader";
            lb_Titulo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Fr_Informar
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = ColorTranslator.FromHtml("#4682b4");
            ClientSize = new Size(434, 531);
            Controls.Add(panel_Informacion);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Fr_Informar";
            Text = "YT-Downloader - Informar";
            panel_Informacion.ResumeLayout(false);
            panel_Informacion.PerformLayout();
            gb_Compatible.ResumeLayout(false);
            gb_Compatible.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private ComboBox cb_TipoError;
        private PanelBordeRedondo panel_Informacion;
        private Label lb_Version;
        private Label lb_Titulo;
        private Label lb_TipoError;
        private Label lb_Informacion;
        private BotonRedondeado bt_Cerrar;
        private BotonRedondeado bt_Enviar;
        private GroupBox gb_Compatible;
        private RadioButton rb_CompatibleNo;
        private RadioButton rb_CompatibleSi;
        private Label lb_Enlace;
        private TextBox tb_Detalle;
        private TextBox tb_Enlace;
        private Label lb_Detalle;
        private Label lb_MaxChar;
        private Label lb_Caracteres;
        private Label lb_Asteriscos;
    }
}
