using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using YT_Downloader.Estilos;

namespace YT_Downloader;

partial class Fr_ChangeLog
{
    private IContainer? components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Fr_ChangeLog));
        rich_ChangeLog = new RichTextBox();
        bt_Cerrar = new BotonRedondeado();
        SuspendLayout();
        // 
        // rich_ChangeLog
        // 
        rich_ChangeLog.BackColor = ColorTranslator.FromHtml("#EBF2FA");
        rich_ChangeLog.BorderStyle = BorderStyle.None;
        rich_ChangeLog.Location = new Point(12, 12);
        rich_ChangeLog.Name = "rich_ChangeLog";
        rich_ChangeLog.ReadOnly = true;
        rich_ChangeLog.ScrollBars = RichTextBoxScrollBars.Vertical;
        rich_ChangeLog.Size = new Size(510, 540);
        rich_ChangeLog.TabIndex = 0;
        rich_ChangeLog.Text = "";
        // 
        // bt_Cerrar
        // 
        bt_Cerrar.Font = Datos.RobotoCondensedBold9;
        bt_Cerrar.Location = new Point(208, 559);
        bt_Cerrar.Name = "bt_Cerrar";
        bt_Cerrar.Size = new Size(120, 40);
        bt_Cerrar.TabIndex = 18;
        bt_Cerrar.Text = "CERRAR";
        bt_Cerrar.Click += CerrarVentana;
        // 
        // Fr_ChangeLog
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = ColorTranslator.FromHtml("#4682b4");
        ClientSize = new Size(534, 611);
        Controls.Add(bt_Cerrar);
        Controls.Add(rich_ChangeLog);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Fr_ChangeLog";
        Text = "YT-Downloader - ChangeLog";
        ResumeLayout(false);
    }

    private RichTextBox rich_ChangeLog;
    private BotonRedondeado bt_Cerrar;
}
