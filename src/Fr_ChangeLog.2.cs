using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using YT_Downloader.Configuracion;
using YT_Downloader.Estilos;
using YT_Downloader.Utilidades;

namespace YT_Downloader
{
    public partial class Fr_ChangeLog : Form
    {
        private readonly Dictionary<string, string> diccionarioChangeLog = Operaciones
            .SolicitarDiccionario(Datos.Diccionario, "ChangeLog");

        public Fr_ChangeLog()
        {
            InitializeComponent();
            DoubleBuffered = true;
            StartPosition = FormStartPosition.CenterScreen;

            Text = $"{Datos.appName} {Datos.appVersion} - {diccionarioChangeLog["Fr_ChangeLog"]}";
            bt_Cerrar.Text = diccionarioChangeLog["bt_Cerrar"];

            Load += async (_, __) =>
            {
                // The box stays hidden while it fills, so partial formatting and scrolling are not
                // shown.
                rtb_ChangeLog.Visible = false;
                string texto = await CargarInformacion();
                FormatearChangeLog(rtb_ChangeLog, texto);
                // The caret goes back to the start so the dialog opens at the top instead of at
                // the last appended line.
                rtb_ChangeLog.SelectionStart = 0;
                rtb_ChangeLog.ScrollToCaret();
                rtb_ChangeLog.Visible = true;
            };
        }

        /// <summary>
        /// Every outcome returns display text. Connection failures, missing fields and null values
        /// become messages, so the Load handler needs no error handling.
        /// </summary>
        private static async Task<string> CargarInformacion()
        {
            FormUrlEncodedContent datos = new([
                new KeyValuePair<string, string>("apptoken", Datos.token),
                new KeyValuePair<string, string>("operation", "version"),
            ]);

            try
            {
                using JsonDocument json = await OperacionesAPI.ConsultarDatosSinError(datos);
                return json.RootElement.TryGetProperty("patchnotes", out JsonElement patchnotes)
                    ? patchnotes.GetString() ?? "No hay información disponible"
                    : "No hay información disponible";
            }
            catch
            {
                return "No ha sido posible conectar con el servidor";
            }
        }

        private static void FormatearChangeLog(RichTextBox rtb, string texto)
        {
            rtb.Clear();
            string[] lineas = texto.Split('\n');

            foreach (string linea in lineas)
            {
                // The trim also drops the '\r' left by splitting CRLF text on '\n'.
                string l = linea.TrimEnd().TrimStart();

                if (l.StartsWith("Notas de la versión") || l.StartsWith("Notas de la version"))
                {
                    // Indents apply to the paragraph inserted next. They are reset to zero
                    // afterwards so the next line type starts clean.
                    rtb.SelectionIndent = 8;
                    rtb.SelectionRightIndent = 12;
                    Insertar(rtb, l + "\n", Datos.RobotoCondensedBold12, ColorTranslator.FromHtml("#1B2F45"));
                    rtb.SelectionIndent = 0;
                    rtb.SelectionRightIndent = 0;
                }
                else if (Regex.IsMatch(l, @"^v\d+\.\d+(\.\d+)?:?$"))
                {
                    rtb.SelectionIndent = 8;
                    rtb.SelectionRightIndent = 12;
                    Insertar(rtb, "\n" + l + "\n", Datos.RobotoCondensedBold12, ColorTranslator.FromHtml("#1a5a8a"));
                    rtb.SelectionIndent = 0;
                    rtb.SelectionRightIndent = 0;
                }
                else if (l.StartsWith("- "))
                {
                    using Font fuenteSeparador = new(Datos.RobotoCondensedBold9.FontFamily, 3f);
                    rtb.SelectionIndent = 16;
                    rtb.SelectionRightIndent = 12;
                    // A tiny 3pt newline acts as a small vertical gap above each entry, smaller
                    // than a full blank line.
                    Insertar(rtb, "\n", fuenteSeparador, ColorTranslator.FromHtml("#1B2F45"));
                    Insertar(rtb, l + "\n", Datos.RobotoCondensedBold9, ColorTranslator.FromHtml("#1B2F45"));
                    rtb.SelectionIndent = 0;
                    rtb.SelectionRightIndent = 0;
                }
                else if (l.StartsWith("·"))
                {
                    using Font fuenteSeparador = new(Datos.RobotoCondensedRegular8.FontFamily, 2f);
                    rtb.SelectionIndent = 26;
                    rtb.SelectionRightIndent = 12;
                    // A 2pt newline gives sub-entries a tighter gap than the 3pt one used for
                    // entries.
                    Insertar(rtb, "\n", fuenteSeparador, ColorTranslator.FromHtml("#4a6078"));
                    Insertar(rtb, l + "\n", Datos.RobotoCondensedRegular8, ColorTranslator.FromHtml("#4a6078"));
                    rtb.SelectionIndent = 0;
                    rtb.SelectionRightIndent = 0;
                }
                else if (!string.IsNullOrWhiteSpace(l))
                {
                    rtb.SelectionIndent = 8;
                    rtb.SelectionRightIndent = 12;
                    Insertar(rtb, l + "\n", Datos.RobotoCondensedRegular9, ColorTranslator.FromHtml("#1B2F45"));
                    rtb.SelectionIndent = 0;
                    rtb.SelectionRightIndent = 0;
                }
            }
        }

        private static void Insertar(RichTextBox rtb, string texto, Font font, Color color)
        {
            // The caret moves to the end and the selection is emptied so the font and color apply
            // only to the appended text, not to existing content.
            rtb.SelectionStart = rtb.TextLength;
            rtb.SelectionLength = 0;
            rtb.SelectionFont = font;
            rtb.SelectionColor = color;
            rtb.AppendText(texto);
        }
    }
}
