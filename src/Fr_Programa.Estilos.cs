/*
 * Applies the form's look once: it adds a rounded-border panel inside gb_Informacion and assigns
 * the shared fonts from Datos to the group boxes, labels, text boxes, options and buttons. It then
 * sets the starting layout of gb_Datos to match check_Convertir, makes richtb_Informacion
 * display-only and fixes the button sizes. The two layouts used here (height 245 with the title
 * label at 60, or height 180 with it at 35) are the same end points that the convert animation
 * timer ticks move between, so both places must change together.
 */
using System.Drawing;
using System.Windows.Forms;
using YT_Downloader.Estilos;
namespace YT_Downloader;

public partial class Fr_Programa : Form
{
    private void CrearEstilos()
    {
        PanelBordeRedondo border_Info = new(ColorTranslator.FromHtml("#99b4d1"), 0f)
        {
            Size = new Size(660, 203),
            Location = new Point(10, 32),
            BackColor = SystemColors.ActiveCaption
        };
        gb_Informacion.Controls.Add(border_Info);

        GroupBox[] group_list = [gb_Datos, gb_Formatos, gb_Opciones];

        gb_Informacion.Font = gb_Estado.Font = Datos.SegoeUIBold14;

        foreach (GroupBox group in group_list)
            group.Font = Datos.SegoeUIBold14;

        lb_Titulo.Font = lb_Enlace.Font = Datos.RobotoCondensedBold9;

        tb_Titulo.Font = tb_Enlace.Font = Datos.RobotoCondensedRegular10;
        lb_Estado.Font = Datos.SegoeUIRegular12;

        radio_MP4.Font =
        radio_MP3.Font =
        radio_MKV.Font =
        radio_WEBM.Font =
        check_Trailer.Font =
        check_Convertir.Font =
        check_TituloReal.Font =
        check_Sencillo.Font =
        check_Carpeta.Font =
            Datos.RobotoCondensedBold9;

        bt_Analizar.Font =
        bt_Descargar.Font = Datos.RobotoCondensedBold9;

        richtb_Informacion.Font = Datos.RobotoRegular12;

        // The layout follows the option that decides gb_Formatos.Visible below; Visible itself
        // reads false before the form is shown.
        if (check_Convertir.Checked == false)
        {
            // Unchecked layout: a tall group with every field 25 px lower than in the checked
            // layout (60 vs 35, 90 vs 65, 123 vs 98, 153 vs 128), matching where
            // Timer_ConvertirTickAumentar stops.
            gb_Datos.Height = 245;
            lb_Titulo.Top = 60;
            tb_Titulo.Top = 90;
            lb_Enlace.Top = 123;
            tb_Enlace.Top = 153;
        }
        else
        {
            gb_Datos.Height = 180;
            lb_Titulo.Top = 35;
            tb_Titulo.Top = 65;
            lb_Enlace.Top = 98;
            tb_Enlace.Top = 128;
        }

        // Clearing ActiveControl on enter and suppressing every key press keep the rich text box
        // from holding focus or being edited, while it still shows the analysis text.
        richtb_Informacion.Enter += (s, e) => { ActiveControl = null; };
        richtb_Informacion.KeyDown += (s, e) => { e.SuppressKeyPress = true; };

        richtb_Informacion.Cursor = Cursors.Arrow;
        gb_Formatos.Visible = check_Convertir.Checked;
        bt_Analizar.Size = new Size(140, 44);
        bt_Descargar.Size = new Size(140, 44);
        bt_Limpiar.Size = new Size(44, 44);
        bt_CarpetaDownloads.Size = new Size(44, 44);
        bt_ButtonSearch1.Size = new Size(44, 44);
        bt_ButtonSearch2.Size = new Size(44, 44);
        bt_ButtonSearch3.Size = new Size(44, 44);
    }
}
