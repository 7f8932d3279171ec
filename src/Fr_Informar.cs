/*
 * Builds a bug-report dialog. The user picks one of three report types in the combo box, which
 * enables the fields that type needs, and the send button turns on once those fields hold text.
 * Sending posts the entered values with the session id through OperacionesAPI.InsertarDatos. The
 * dialog closes on success and otherwise lets the user try again. All visible text comes from the
 * "Informar" dictionary.
 */
using System.Drawing.Drawing2D;
using YT_Downloader.Estilos;

namespace YT_Downloader
{
    public partial class Fr_Informar : Form
    {
        /// <summary>
        /// Sent unchanged as the "session_id" field of every report.
        /// </summary>
        private readonly string sessionID;

        /// <summary>
        /// Indexed directly throughout, so each key used below must exist in the "Informar"
        /// dictionary, or the indexer throws.
        /// </summary>
        private readonly Dictionary<string, string> diccionarioInformar = Operaciones
                .SolicitarDiccionario(Datos.Diccionario, "Informar");

        public Fr_Informar(string sessionID)
        {
            this.sessionID = sessionID;
            // Must run before any control is touched, because the controls are only created inside
            // InitializeComponent.
            InitializeComponent();
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = $"{Datos.appName} {Datos.appVersion} - {diccionarioInformar["Fr_Informar"]}";
            lb_Version.Text = Datos.appVersion;
            // Fills the combo box without selecting an entry, so SelectedIndex starts at -1 and
            // ComprobarEnviar keeps the send button disabled.
            AplicarIdioma();
        }

        /// <summary>
        /// Whether the window was minimized at the previous resize, so OnResize can detect a
        /// restore.
        /// </summary>
        private bool _ventanaEstabaMinimizada;

        // Fondo rectángulos con gradiente
        protected override void OnPaint(PaintEventArgs e)
        {
            // While minimized the client area can be zero-sized, and a gradient brush cannot be
            // built over an empty rectangle.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using var fondo = new LinearGradientBrush(ClientRectangle,
                                  ColorTranslator.FromHtml("#4682b4"),
                                  ColorTranslator.FromHtml("#99b4d1"),
                                  LinearGradientMode.Vertical);

                e.Graphics.FillRectangle(fondo, ClientRectangle);
            }

            // Called after the fill so that Paint handlers draw on top of the gradient.
            base.OnPaint(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Si antes estaba minimizada y ahora no, forzar redibujo del panel visible
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                Invalidate(true); // fuerza un repintado completo
            }
            // Updated after the check, so the comparison always uses the state from before this
            // resize.
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }

        // Cambia los componentes de acuerdo al tipo de error
        private void CambiarTipo(object sender, EventArgs e)
        {
            if (sender is ComboBox selector)
            {
                int tipo = selector.SelectedIndex;

                // The array order must match the item order added in AplicarIdioma, because the
                // selected index picks the instruction text.
                string[] instrucciones = [diccionarioInformar["InstruccionesCompatibilidad"],
                                          diccionarioInformar["InstruccionesProblema"],
                                          diccionarioInformar["InstruccionesNotificar"]];

                lb_Informacion.Text = instrucciones[tipo];
                ConfigurarCampos(tipo);
            }

            // Llamar al método que comprueba si habilitar el botón de enviar
            ComprobarEnviar();
        }

        private void ConfigurarCampos(int tipo)
        {
            // Example: type 0 enables the link and the compatibility group, type 1 enables only
            // the link, and type 2 enables only the detail box and its character counter.
            bool enlaceHabilitado = tipo != 2;
            bool detalleHabilitado = tipo == 2;
            bool compatibleHabilitado = tipo == 0;

            ConfigurarCampo(tb_Enlace, lb_Enlace, enlaceHabilitado);
            ConfigurarCampo(tb_Detalle, lb_Detalle, detalleHabilitado);
            ConfigurarGrupo(gb_Compatible, compatibleHabilitado);
            lb_Caracteres.Visible = detalleHabilitado;
        }

        // Configura los campos de texto y sus etiquetas
        private static void ConfigurarCampo(TextBox textBox, Label label, bool habilitar)
        {
            textBox.Enabled = habilitar;
            label.ForeColor = habilitar ? Color.White : Color.Silver;
            // The " *" marker is added at most once and removed by cutting the last two
            // characters, so repeated calls are harmless. For example, "Enlace" becomes "Enlace *"
            // and then returns to "Enlace".
            label.Text = habilitar ? (label.Text.EndsWith(" *") ? label.Text : label.Text + " *")
                                   : (label.Text.EndsWith(" *") ? label.Text[..^2] : label.Text); // Elimina el asterisco
            // Clearing raises TextChanged, which re-runs CambioTexto. It also means a disabled
            // field is sent as "No procede".
            if (!habilitar) textBox.Clear();
        }

        // Configura el grupo de los radio buttons y su etiqueta
        private static void ConfigurarGrupo(GroupBox groupBox, bool habilitar)
        {
            // Covers both radio buttons, the group's only children.
            foreach (Control control in groupBox.Controls)
            {
                control.Enabled = habilitar;
            }
            groupBox.ForeColor = habilitar ? Color.White : Color.Silver;
            // Añadir o eliminar asterisco
            groupBox.Text = habilitar ? (groupBox.Text.EndsWith(" *") ? groupBox.Text : groupBox.Text + " *")
                                      : (groupBox.Text.EndsWith(" *") ? groupBox.Text[..^2] : groupBox.Text);
        }

        // Activa o desactiva el botón de enviar
        private void ComprobarEnviar()
        {
            // Type 0 also requires a radio choice, which is already met by default because
            // rb_CompatibleSi starts checked. With nothing selected (-1), the button stays
            // disabled.
            bt_Enviar.Enabled = cb_TipoError.SelectedIndex switch
            {
                0 => !string.IsNullOrWhiteSpace(tb_Enlace.Text) && (rb_CompatibleNo.Checked || rb_CompatibleSi.Checked),
                1 => !string.IsNullOrWhiteSpace(tb_Enlace.Text),
                2 => !string.IsNullOrWhiteSpace(tb_Detalle.Text), // Requiere texto en tb_Detalle
                _ => false
            };

            bt_Enviar.BackColor = bt_Enviar.Enabled ? Color.Green : SystemColors.ControlLight;
        }

        // Cambia el color del botón si hay texto
        private void CambioTexto(object sender, EventArgs e)
        {
            // Always counts tb_Detalle, whichever control raised the event. MaxLength caps it at
            // 250, giving text such as "12 " followed by the dictionary suffix.
            lb_Caracteres.Text = $"{tb_Detalle.Text.Length} {diccionarioInformar["lb_MaxChar"]}";
            ComprobarEnviar();
        }

        // Comprueba el formato del enlace y envía la información
        private async void EnviarInforme(object sender, EventArgs e)
        {
            // The link is validated only when its field is enabled (types 0 and 1). Type 2 skips
            // validation.
            if (tb_Enlace.Enabled == false || Operaciones.EsEnlaceValido(tb_Enlace.Text))
            {
                // Disabled during the await so a second click cannot send the same report twice.
                bt_Enviar.Enabled = false;

                int indexTipoError = cb_TipoError.SelectedIndex;
                string enlace = !string.IsNullOrEmpty(tb_Enlace.Text) ? tb_Enlace.Text : "No procede";
                // "ND" is sent whenever the compatibility buttons are disabled, so only type 0
                // reports carry SI or NO.
                string compatible = rb_CompatibleSi.Enabled ? rb_CompatibleSi.Checked ? "SI" : "NO" : "ND";
                string detalle = !string.IsNullOrEmpty(tb_Detalle.Text) ? tb_Detalle.Text : "No procede";

                // "type" carries the raw combo index, 0 to 2.
                if (await OperacionesAPI.InsertarDatos(new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("apptoken", Datos.token),
                    new KeyValuePair<string, string>("operation", "enviarInforme"),
                    new KeyValuePair<string, string>("session_id", sessionID),
                    new KeyValuePair<string, string>("type", indexTipoError.ToString()),
                    new KeyValuePair<string, string>("link", enlace),
                    new KeyValuePair<string, string>("compatible", compatible),
                    new KeyValuePair<string, string>("details", detalle)
                })))
                {
                    MessageBox.Show(diccionarioInformar["mensajeEnviado"]);
                    // Closes only after the user dismisses the confirmation.
                    Close();
                }
                else
                {
                    // On failure, the button state is recomputed from the current fields instead
                    // of simply re-enabled.
                    ComprobarEnviar();
                }
            }
            else MessageBox.Show(diccionarioInformar["enlaceIncorrecto"]);
        }

        // Método para aplicar los textos según el idioma seleccionado
        private void AplicarIdioma()
        {
            // Cleared first so that a repeated call does not duplicate entries. The add order
            // fixes the indexes that CambiarTipo and ComprobarEnviar rely on.
            cb_TipoError.Items.Clear();
            cb_TipoError.Items.Add(diccionarioInformar["cb_TipoError1"]);
            cb_TipoError.Items.Add(diccionarioInformar["cb_TipoError2"]);
            cb_TipoError.Items.Add(diccionarioInformar["cb_TipoError3"]);
            lb_TipoError.Text = diccionarioInformar["lb_TipoError"];
            lb_Enlace.Text = diccionarioInformar["lb_Enlace"];
            lb_Detalle.Text = diccionarioInformar["lb_Detalle"];
            // Initial counter text, before any TextChanged event has fired.
            lb_Caracteres.Text = "0 " + diccionarioInformar["lb_MaxChar"];
            gb_Compatible.Text = diccionarioInformar["gb_Compatible"];
            rb_CompatibleSi.Text = diccionarioInformar["rb_CompatibleSi"];
            rb_CompatibleNo.Text = diccionarioInformar["rb_CompatibleNo"];
            bt_Cerrar.Text = diccionarioInformar["bt_Cerrar"];
            bt_Enviar.Text = diccionarioInformar["bt_Enviar"];
            lb_Asteriscos.Text = diccionarioInformar["lb_Asteriscos"];
        }
    }
}
