/*
 * Shows a dialog with the change log fetched from the server. On Load the text box is hidden, the
 * patch notes are fetched, and each line is styled by its prefix and appended. The box then
 * scrolls back to the top and is shown again. The form paints its own vertical gradient and
 * repaints everything after it is restored from minimised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using YT_Downloader.Estilos;

namespace YT_Downloader;

public partial class Fr_ChangeLog : Form
{
    /// <summary>
    /// Holds whether the last resize left the window minimised, so OnResize can spot the restore.
    /// </summary>
    private bool _ventanaEstabaMinimizada;

    protected override void OnPaint(PaintEventArgs e)
    {
        // A minimised form can have an empty client area, and LinearGradientBrush throws on a
        // zero-size rectangle.
        if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
        {
            using LinearGradientBrush brush = new LinearGradientBrush(
                ClientRectangle,
                ColorTranslator.FromHtml("#4682b4"),
                ColorTranslator.FromHtml("#99b4d1"),
                LinearGradientMode.Vertical);

            e.Graphics.FillRectangle(brush, ClientRectangle);
        }
        base.OnPaint(e);
    }

    protected override void OnResize(EventArgs e)
    {
        base.OnResize(e);
        if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
        {
            // Passing true also invalidates child controls, so they are redrawn over the fresh
            // gradient.
            Invalidate(true);
        }
        // Updated after the check so that the comparison above sees the previous state.
        _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
    }

    /// <summary>
    /// Field initializers run before the constructor body, so this dictionary is filled before the
    /// lookups below; a missing key there throws KeyNotFoundException.
    /// </summary>
    private readonly Dictionary<string, string> diccionarioChangeLog = Operaciones.SolicitarDiccionario(Datos.Diccionario, "ChangeLog");

    public Fr_ChangeLog()
    {
        InitializeComponent();
        DoubleBuffered = true;
        StartPosition = FormStartPosition.CenterParent;
        Text = $"{Datos.appName} {Datos.appVersion} - {diccionarioChangeLog["Fr_ChangeLog"]}";
        bt_Cerrar.Text = diccionarioChangeLog["bt_Cerrar"];

        Load += async (s, e) =>
        {
            // Hidden while text is appended piece by piece; appending leaves the caret at the end,
            // hence the scroll back to position 0.
            rich_ChangeLog.Visible = false;
            string changeLogText = await CargarInformacion();
            FormatearChangeLog(rich_ChangeLog, changeLogText);
            rich_ChangeLog.SelectionStart = 0;
            rich_ChangeLog.ScrollToCaret();
            rich_ChangeLog.Visible = true;
        };
    }

    /// <summary>
    /// Never throws: a missing or null "patchnotes" value gives one fallback message, and any
    /// exception gives the connection message.
    /// </summary>
    private static async Task<string> CargarInformacion()
    {
        FormUrlEncodedContent content = new FormUrlEncodedContent(
            [
                new KeyValuePair<string, string>("apptoken", Datos.token),
                new KeyValuePair<string, string>("operation", "version")
            ]);

        try
        {
            using var json = await OperacionesAPI.ConsultarDatosSinError(content);
            return json.RootElement.TryGetProperty("patchnotes", out var notas)
                ? notas.GetString() ?? "No hay información disponible"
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
        // Splitting on '\n' only is enough for CRLF text, because the trim below removes the
        // leftover '\r'.
        string[] lineas = texto.Split('\n');

        foreach (string raw in lineas)
        {
            // Leading whitespace is dropped, so only the prefix decides the style; blank lines
            // match no branch and are skipped.
            string line = raw.TrimEnd().TrimStart();

            // Título "Notas de la versión actual"
            if (line.StartsWith("Notas de la versión") || line.StartsWith("Notas de la version"))
            {
                // Indents set here apply to the paragraph appended next; they are reset to 0
                // afterwards so later lines don't inherit them.
                rtb.SelectionIndent = 8;
                rtb.SelectionRightIndent = 12;
                Insertar(rtb, line + "\n", Datos.RobotoCondensedBold12, ColorTranslator.FromHtml("#1B2F45"));
                rtb.SelectionIndent = 0;
                rtb.SelectionRightIndent = 0;
            }
            // Título de bloque "v4.40.0:"
            else if (Regex.IsMatch(line, @"^v\d+\.\d+(\.\d+)?:?$"))
            {
                rtb.SelectionIndent = 8;
                rtb.SelectionRightIndent = 12;
                // The leading newline leaves a blank line before each version heading; "v4.40.0:"
                // and "v4.40" match the pattern, while "v4" does not.
                Insertar(rtb, "\n" + line + "\n", Datos.RobotoCondensedBold12, ColorTranslator.FromHtml("#1a5a8a"));
                rtb.SelectionIndent = 0;
                rtb.SelectionRightIndent = 0;
            }
            // Sección "- NUEVAS FUNCIONALIDADES:", "- CORRECCIÓN DE ERRORES:", "- MEJORAS TÉCNICAS:", etc.
            else if (line.StartsWith("- "))
            {
                // A 3-point newline acts as a small vertical gap before the section line.
                Font spacingFont = new Font(Datos.RobotoCondensedBold9.FontFamily, 3);
                rtb.SelectionIndent = 16;
                rtb.SelectionRightIndent = 12;
                Insertar(rtb, "\n", spacingFont, ColorTranslator.FromHtml("#1B2F45"));
                Insertar(rtb, line + "\n", Datos.RobotoCondensedBold9, ColorTranslator.FromHtml("#1B2F45"));
                rtb.SelectionIndent = 0;
                rtb.SelectionRightIndent = 0;
            }
            // Viñeta de detalle: "· Descripción"
            else if (line.StartsWith("·"))
            {
                // Detail bullets get a smaller 2-point gap and the deepest indent, 26.
                Font spacingFont = new Font(Datos.RobotoCondensedRegular8.FontFamily, 2);
                rtb.SelectionIndent = 26;
                rtb.SelectionRightIndent = 12;
                Insertar(rtb, "\n", spacingFont, ColorTranslator.FromHtml("#4a6078"));
                Insertar(rtb, line + "\n", Datos.RobotoCondensedRegular8, ColorTranslator.FromHtml("#4a6078"));
                rtb.SelectionIndent = 0;
                rtb.SelectionRightIndent = 0;
            }
            // Línea libre (descripción dentro de un bloque)
            else if (!string.IsNullOrWhiteSpace(line))
            {
                rtb.SelectionIndent = 8;
                rtb.SelectionRightIndent = 12;
                Insertar(rtb, line + "\n", Datos.RobotoCondensedRegular9, ColorTranslator.FromHtml("#1B2F45"));
                rtb.SelectionIndent = 0;
                rtb.SelectionRightIndent = 0;
            }
        }
    }

    private static void Insertar(RichTextBox rtb, string texto, Font font, Color color)
    {
        // Putting an empty selection at the end makes the font and colour apply only to the text
        // appended next.
        rtb.SelectionStart = rtb.TextLength;
        rtb.SelectionLength = 0;
        rtb.SelectionFont = font;
        rtb.SelectionColor = color;
        rtb.AppendText(texto);
    }

    /// <summary>
    /// Hooked to the close button's Click in InitializeComponent.
    /// </summary>
    private void CerrarVentana(object? sender, EventArgs e) => Close();
}
