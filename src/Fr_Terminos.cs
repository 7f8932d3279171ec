/*
 * Shows a fixed-size dialog that asks the user to accept the privacy policy and terms of use. The
 * constructor first builds the controls with designer defaults in InitializeComponent, then
 * AjustarDiseñoManual replaces their text with entries from a localized dictionary, restyles them,
 * lays them out and wires the events. Ticking the check box changes the label and colour of the
 * continue button. Clicking that button exits the whole application if the box is unticked; if it
 * is ticked, the form posts the acceptance with the session id and token, sets Aceptado and
 * closes. The second button opens the terms address in the shell.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace YT_Downloader
{
    /// <summary>
    /// InitializeComponent hides the control box, so the title bar has no close button and
    /// bt_Continuar is the form's own way out.
    /// </summary>
    public class Fr_Terminos : Form
    {
        private static readonly Color _colorBotonSalir = SystemColors.ControlLight;
        /// <summary>
        /// Used on bt_Continuar while check_Politica is ticked; _colorBotonSalir is used while it
        /// is not.
        /// </summary>
        private static readonly Color _colorBotonAceptar = ColorTranslator.FromHtml("#5cb85c");

        public bool Aceptado { get; set; }
        /// <summary>
        /// Field initializers run before the constructor body, so the dictionary is ready when the
        /// constructor and AjustarDiseñoManual read it. Every lookup uses the indexer, so a missing
        /// key throws.
        /// </summary>
        private readonly Dictionary<string, string> diccionarioTermsPrivacy = Operaciones.SolicitarDiccionario(Datos.Diccionario, "Terminos");

        private readonly string sessionID;
        private readonly string token;
        /// <summary>
        /// Holds whether the previous resize left the window minimized, so OnResize can detect a
        /// restore.
        /// </summary>
        private bool _ventanaEstabaMinimizada;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gb_PoliticaTerminos;
        private System.Windows.Forms.RichTextBox rich_PoliticaTerminos;
        private Estilos.BotonRedondeado bt_URL;
        private CheckBox check_Politica;
        private Estilos.BotonRedondeado bt_Continuar;

        public Fr_Terminos(string sessionID, string token)
        {
            // This must run first, because it creates the controls that AjustarDiseñoManual
            // configures; otherwise those fields would still be null.
            InitializeComponent();
            StartPosition = FormStartPosition.CenterScreen;
            Text = $"{Datos.appName} {Datos.appVersion} - {diccionarioTermsPrivacy["Fr_TermsPrivacy"]}";
            AjustarDiseñoManual();
            Aceptado = false;
            this.sessionID = sessionID;
            this.token = token;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // A LinearGradientBrush cannot be built on a zero-width or zero-height rectangle,
            // which a minimized window can report.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using (var backgroundBrush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, ColorTranslator.FromHtml("#4682b4"), ColorTranslator.FromHtml("#99b4d1"), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(backgroundBrush, ClientRectangle);
                }
            }
            // The base call comes after the fill so that Paint handlers draw over the gradient.
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // On restore from minimized, Invalidate(true) repaints the child controls as well as
            // the form.
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                Invalidate(true);
            }
            _ventanaEstabaMinimizada = (WindowState == FormWindowState.Minimized);
        }

        #region DISEÑO Y ESTILOS
        /// <summary>
        /// Overrides the designer defaults. Each control is placed relative to the one above it, so
        /// changing one size or position shifts everything below it.
        /// </summary>
        private void AjustarDiseñoManual()
        {
            Estilos.PanelBordeRedondo panelRedondeado = new Estilos.PanelBordeRedondo();

            #region gb_PoliticaTerminos
            gb_PoliticaTerminos.Name = "gb_PoliticaTerminos";
            gb_PoliticaTerminos.Text = diccionarioTermsPrivacy["gb_PoliticaTerminos"];
            gb_PoliticaTerminos.BackColor = Color.Transparent;
            gb_PoliticaTerminos.ForeColor = Color.White;
            gb_PoliticaTerminos.Font = Datos.RobotoCondensedRegular9;
            gb_PoliticaTerminos.Size = new Size(460, 420);
            gb_PoliticaTerminos.Location = new Point(10, 10);
            gb_PoliticaTerminos.TabStop = false;
            gb_PoliticaTerminos.Controls.Add(rich_PoliticaTerminos);
            gb_PoliticaTerminos.Controls.Add(panelRedondeado);
            gb_PoliticaTerminos.Controls.Add(bt_URL);
            gb_PoliticaTerminos.Controls.Add(check_Politica);
            gb_PoliticaTerminos.Controls.Add(bt_Continuar);

            #endregion

            #region rich_PoliticaTerminos
            rich_PoliticaTerminos.Name = "rich_PoliticaTerminos";
            rich_PoliticaTerminos.Text = "";
            rich_PoliticaTerminos.BackColor = ColorTranslator.FromHtml("#4682b4");
            rich_PoliticaTerminos.ForeColor = Color.White;
            rich_PoliticaTerminos.BorderStyle = BorderStyle.None;
            rich_PoliticaTerminos.Font = Datos.RobotoCondensedRegular10;
            rich_PoliticaTerminos.Size = new Size(390, 100);
            rich_PoliticaTerminos.Location = new Point(35, 60);
            rich_PoliticaTerminos.ReadOnly = true;
            rich_PoliticaTerminos.TabStop = false;
            rich_PoliticaTerminos.Cursor = Cursors.Arrow;
            // Clicking the read-only text clears the focus, so no caret stays in it.
            rich_PoliticaTerminos.MouseDown += (s, e) => ActiveControl = null;
            // An empty menu replaces the box's default right-click menu.
            rich_PoliticaTerminos.ContextMenuStrip = new ContextMenuStrip();

            Operaciones.InsertarTextoRich(rich_PoliticaTerminos, diccionarioTermsPrivacy["rich_PoliticaTerminos1"], 0);
            Operaciones.InsertarTextoRich(rich_PoliticaTerminos, diccionarioTermsPrivacy["rich_PoliticaTerminos2"], 1);
            Operaciones.InsertarTextoRich(rich_PoliticaTerminos, diccionarioTermsPrivacy["rich_PoliticaTerminos3"], 0);
            Operaciones.InsertarTextoRich(rich_PoliticaTerminos, diccionarioTermsPrivacy["rich_PoliticaTerminos4"], 1);
            Operaciones.InsertarTextoRich(rich_PoliticaTerminos, diccionarioTermsPrivacy["rich_PoliticaTerminos5"], 0);
            #endregion

            #region panelRedondeado
            panelRedondeado.Name = "panelRedondeado";
            panelRedondeado.BackColor = ColorTranslator.FromHtml("#4682b4");
            panelRedondeado.Size = new Size(410, 120);
            // Frames the text box with a 10-pixel margin: x = (460 - 410) / 2 = 25 against the
            // box's 35, and top = 60 - 10 = 50, height 120 against 100. Because it is added after
            // the rich text box, it sits behind it.
            panelRedondeado.Location = new Point((gb_PoliticaTerminos.Width - panelRedondeado.Width) / 2, rich_PoliticaTerminos.Top - 10);
            #endregion

            #region bt_URL
            bt_URL.Name = "bt_URL";
            bt_URL.Text = diccionarioTermsPrivacy["bt_URL"];
            bt_URL.UseVisualStyleBackColor = false;
            bt_URL.ForeColor = Color.Black;
            bt_URL.Font = Datos.RobotoCondensedRegular10;
            bt_URL.Size = new Size(120, 30);
            // With the panel at top 50 and height 120, this gives y = 50 + 120 + 10 = 180 and x =
            // (460 - 120) / 2 = 170.
            bt_URL.Location = new Point((gb_PoliticaTerminos.Width - bt_URL.Width) / 2, panelRedondeado.Top + panelRedondeado.Height + 10);
            bt_URL.TabIndex = 0;
            bt_URL.TabStop = true;
            // Both buttons share FuncionBotones, which dispatches on Name, so the Name values must
            // match its case labels.
            bt_URL.Click += new System.EventHandler(FuncionBotones);
            #endregion

            #region check_Politica
            check_Politica.Name = "check_Politica";
            check_Politica.Text = diccionarioTermsPrivacy["check_Politica"];
            check_Politica.UseVisualStyleBackColor = false;
            check_Politica.BackColor = Color.Transparent;
            check_Politica.ForeColor = Color.Black;
            check_Politica.Font = Datos.RobotoCondensedRegular10;
            check_Politica.Padding = new Padding(20, 0, 20, 0);
            check_Politica.Size = new Size(440, 100);
            // y = 180 + 30 + 10 = 220.
            check_Politica.Location = new Point(10, bt_URL.Top + bt_URL.Height + 10);
            check_Politica.TabIndex = 1;
            check_Politica.TabStop = true;
            check_Politica.Cursor = Cursors.Hand;
            check_Politica.CheckedChanged += new System.EventHandler(AceptarCondiciones);
            #endregion

            #region bt_Continuar
            bt_Continuar.Name = "bt_Continuar";
            bt_Continuar.Text = diccionarioTermsPrivacy["bt_Continuar1"];
            bt_Continuar.UseVisualStyleBackColor = false;
            bt_Continuar.Font = Datos.RobotoCondensedBold10;
            bt_Continuar.Size = new Size(120, 40);
            // y = 220 + 100 + 20 = 340, so the button ends at 380, inside the 420-pixel group box.
            bt_Continuar.Location = new Point((gb_PoliticaTerminos.Width - bt_Continuar.Width) / 2, check_Politica.Top + check_Politica.Height + 20);
            bt_Continuar.TabIndex = 2;
            bt_Continuar.TabStop = true;
            bt_Continuar.Cursor = Cursors.Hand;
            // Starts in the unticked state, which matches the bt_Continuar1 text.
            bt_Continuar.BackColor = _colorBotonSalir;
            bt_Continuar.ForeColor = Color.Black;
            bt_Continuar.Click += new System.EventHandler(FuncionBotones);
            #endregion
        }
        #endregion

        #region FUNCIONES
        /// <summary>
        /// Any sender that is not a Button is ignored. The acceptance post is not inside a try, so
        /// if it throws, Aceptado stays false and the form stays open.
        /// </summary>
        private async void FuncionBotones(object? sender, EventArgs e)
        {
            if (sender is not Button boton) return;

            switch (boton.Name)
            {
                case "bt_Continuar":
                    if (!check_Politica.Checked)
                    {
                        // An unticked box ends the whole application, not just this form.
                        Application.Exit();
                    }
                    else
                    {
                        // Test mode skips the server call. The await keeps the form open until the
                        // post finishes, and only then marks acceptance and closes.
                        if (!Datos.Test) await CondicionesAceptadas();
                        Aceptado = true;
                        Close();
                    }
                    break;

                case "bt_URL":
                    try
                    {
                        // UseShellExecute lets the shell open the address with its default
                        // handler; without it, Process.Start would treat the string as an
                        // executable path.
                        Process.Start(new ProcessStartInfo(Datos.termsURL) { UseShellExecute = true });
                    }
                    catch (Exception ex)
                    {
                        // Failures go to the shared error handler, and the form stays open.
                        Errores.ManejarErrores(ex);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs on every tick or untick, so the button's text and colour always follow the box.
        /// </summary>
        private void AceptarCondiciones(object sender, EventArgs e)
        {
            bool aceptado = check_Politica.Checked;

            bt_Continuar.Text = aceptado ? diccionarioTermsPrivacy["bt_Continuar2"] : diccionarioTermsPrivacy["bt_Continuar1"];
            bt_Continuar.BackColor = aceptado ? _colorBotonAceptar : _colorBotonSalir;
            bt_Continuar.ForeColor = Color.Black;
        }

        /// <summary>
        /// Sends the token, the fixed operation name and the session id as form-encoded fields
        /// through OperacionesAPI.
        /// </summary>
        private async Task CondicionesAceptadas()
        {
            var values = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("apptoken", token),
                new KeyValuePair<string, string>("operation", "conditions_accepted"),
                new KeyValuePair<string, string>("session_id", sessionID)
            });

            await OperacionesAPI.InsertarDatos(values);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the designer defaults, and AjustarDiseñoManual later overrides most of the text,
        /// fonts and positions. ClientSize 480x440 leaves a 10-pixel margin around the 460x420
        /// group box placed at (10,10), and AutoScaleMode.None keeps these pixel coordinates from
        /// being rescaled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_Terminos));
            gb_PoliticaTerminos = new System.Windows.Forms.GroupBox();
            bt_URL = new Estilos.BotonRedondeado();
            bt_Continuar = new Estilos.BotonRedondeado();
            check_Politica = new CheckBox();
            rich_PoliticaTerminos = new System.Windows.Forms.RichTextBox();
            gb_PoliticaTerminos.SuspendLayout();
            SuspendLayout();

            gb_PoliticaTerminos.Controls.Add(rich_PoliticaTerminos);
            gb_PoliticaTerminos.Controls.Add(bt_URL);
            gb_PoliticaTerminos.Controls.Add(check_Politica);
            gb_PoliticaTerminos.Controls.Add(bt_Continuar);
            gb_PoliticaTerminos.Name = "gb_PoliticaTerminos";
            gb_PoliticaTerminos.Text = "POLÍTICA DE PRIVACIDAD, TÉRMINOS Y CONDICIONES DE USO";
            gb_PoliticaTerminos.BackColor = Color.Transparent;
            gb_PoliticaTerminos.ForeColor = Color.White;
            gb_PoliticaTerminos.Font = new Font("Segoe UI Variable Display", 9.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gb_PoliticaTerminos.Size = new Size(460, 420);
            gb_PoliticaTerminos.Location = new Point(10, 10);

            rich_PoliticaTerminos.Name = "rich_PoliticaTerminos";
            rich_PoliticaTerminos.Text = "";
            rich_PoliticaTerminos.BackColor = ColorTranslator.FromHtml("#4682b4");
            rich_PoliticaTerminos.ForeColor = Color.White;
            rich_PoliticaTerminos.BorderStyle = BorderStyle.None;
            rich_PoliticaTerminos.Font = new Font("Segoe UI Variable Display", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            rich_PoliticaTerminos.Size = new Size(390, 100);
            rich_PoliticaTerminos.Location = new Point(35, 60);
            rich_PoliticaTerminos.ReadOnly = true;

            bt_URL.Name = "bt_URL";
            bt_URL.Text = "Leer";
            bt_URL.UseVisualStyleBackColor = false;
            bt_URL.Font = new Font("Segoe UI Variable Display", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            bt_URL.Size = new Size(100, 30);
            bt_URL.Location = new Point(180, 170);

            check_Politica.Name = "check_Politica";
            check_Politica.Text = "Al marcar esta casilla, DECLARA haber leído y aceptado nuestra Política de Privacidad y nuestros Términos y Condiciones de Uso.";
            check_Politica.UseVisualStyleBackColor = false;
            check_Politica.BackColor = Color.Transparent;
            check_Politica.ForeColor = Color.Black;
            check_Politica.Font = new Font("Segoe UI Variable Display", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            check_Politica.Padding = new Padding(20, 0, 20, 0);
            check_Politica.Size = new Size(440, 100);
            check_Politica.Location = new Point(10, 210);

            bt_Continuar.Name = "bt_Continuar";
            bt_Continuar.Text = "SALIR";
            bt_Continuar.UseVisualStyleBackColor = false;
            bt_Continuar.Font = new Font("Segoe UI Variable Display", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            bt_Continuar.Size = new Size(120, 40);
            bt_Continuar.Location = new Point(170, 330);

            Name = "Fr_Terminos";
            Text = "ATENCIÓN";
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.ActiveCaption;
            ClientSize = new Size(480, 440);
            ControlBox = false;
            Controls.Add(gb_PoliticaTerminos);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            gb_PoliticaTerminos.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
