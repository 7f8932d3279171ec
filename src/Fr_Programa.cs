/*
 * Main form of the downloader. It holds the state of the link being analysed and downloaded,
 * builds the window at startup, and paints and repaints the background. The constructor runs in a
 * fixed order: it checks the operating system, loads the user settings, initialises the controls,
 * sets the title, adjusts the layout, applies the styles and then runs the start sequence.
 * AsignarID either reuses the stored session ID or asks for acceptance of the terms under a new
 * one. OnPaint fills the client area with a vertical gradient, and OnResize remembers whether the
 * window was minimised so that it can force a full repaint when it is restored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using YT_Downloader.Estilos;


namespace YT_Downloader
{
    public partial class Fr_Programa : Form
    {
        // Declaración de variables
        private bool videoList = false;
        string result = string.Empty;
        string link = string.Empty;
        /// <summary>
        /// Filled by AsignarID, either from the saved settings or with a freshly generated GUID
        /// string.
        /// </summary>
        string sessionID = string.Empty;
        string versionDetector = string.Empty;
        /// <summary>
        /// A default JsonElement has ValueKind Undefined, so reading its properties throws
        /// InvalidOperationException until a real element is assigned.
        /// </summary>
        JsonElement linkInformation = new();
        string fileSaveName = string.Empty;
        string personalizeTitle;
        string linkTitle;
        string linkTitleToShow;
        bool isLiveLink = false;
        string premiumLink;
        decimal linkFilesize = 0;
        private readonly Opciones options;
        private string _ytdlpHashLocal;
        /// <summary>
        /// Starting at DateTime.MinValue means any "now minus last check" comparison exceeds the
        /// 10-minute interval, so a first version query is never skipped.
        /// </summary>
        private DateTime _lastVersionCheck = DateTime.MinValue;
        /// <summary>
        /// JsonElement values taken from a JsonDocument stay usable only while that document is not
        /// disposed.
        /// </summary>
        JsonDocument _linkDocument;
        JsonElement dictionaryMain;
        Dictionary<string, string> dictionaryMenuItems;
        Dictionary<string, string> dictionaryButtons;
        Dictionary<string, string> dictionaryLabels;
        Dictionary<string, string> dictionaryCheckBoxes;
        Dictionary<string, string> dictionaryGroupBoxes;
        private int _pasadaDescarga = 0;
        private DateTime _ytdlpLastWriteTime = DateTime.MinValue;
        /// <summary>
        /// Holds the minimised state seen at the end of the previous OnResize, so a restore can be
        /// told apart from any other resize.
        /// </summary>
        private bool _ventanaEstabaMinimizada = false;
        /// <summary>
        /// Both framed panels share the same dark blue border colour and border width.
        /// </summary>
        private readonly PanelBordeRedondo panel_Titulo = new(ColorTranslator.FromHtml("#2c4a6e"), 2);
        private readonly PanelBordeRedondo panel_Enlace = new(ColorTranslator.FromHtml("#2c4a6e"), 2);
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handlers can touch controls
        /// directly.
        /// </summary>
        private readonly System.Windows.Forms.Timer timer = new();
        private readonly int velocidadTick = 5;
        private string _prefijoItemLista = string.Empty;
        /// <summary>
        /// The reference is readonly, so the list can be cleared or filled but never replaced.
        /// </summary>
        private readonly List<string> _erroresDescarga = new();
        // Tiempo mínimo entre dos consultas de versión al analizar enlaces
        private readonly TimeSpan _versionCheckInterval = TimeSpan.FromMinutes(10);
        // Líneas de yt-dlp con --newline: "[download]  12.5% of ..." y "[download] Downloading item 2 of 10"
        private static readonly Regex _regexPorcentajeDescarga = new(@"^\[download\]\s+(\d+(?:\.\d+)?)%", RegexOptions.Compiled);
        /// <summary>
        /// Accepts both "item" and "video" wording; for "[download] Downloading item 2 of 10",
        /// group 1 is "2" and group 2 is "10". The percentage pattern above takes "12.5" from
        /// "[download]  12.5% of ...", and because the decimal part is optional it also matches
        /// whole numbers such as "100%".
        /// </summary>
        private static readonly Regex _regexItemListaDescarga = new(@"^\[download\] Downloading (?:item|video) (\d+) of (\d+)", RegexOptions.Compiled);

        // Controles del formulario
        private IContainer components;
        private MenuStrip menuNavegador;
        private ToolStripMenuItem archivoMenuItem;
        private ToolStripMenuItem carpetaDownloadsMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem salirMenuItem;
        private ToolStripMenuItem opcionesMenuItem;
        private ToolStripMenuItem notificacionesMenuItem;
        private ToolStripMenuItem botonesMenuItem;
        private ToolStripMenuItem boton1MenuItem;
        private ToolStripMenuItem filmAffinityToolStripMenuItem0;
        private ToolStripMenuItem youTubeToolStripMenuItem0;
        private ToolStripMenuItem iMDBToolStripMenuItem0;
        private ToolStripMenuItem sensaCineToolStripMenuItem0;
        private ToolStripMenuItem rottenTomatoesToolStripMenuItem0;
        private ToolStripMenuItem theMovieDatabaseToolStripMenuItem0;
        private ToolStripMenuItem metacriticToolStripMenuItem0;
        private ToolStripMenuItem justWatchToolStripMenuItem0;
        private ToolStripMenuItem boton2MenuItem;
        private ToolStripMenuItem filmAffinityToolStripMenuItem1;
        private ToolStripMenuItem youTubeToolStripMenuItem1;
        private ToolStripMenuItem iMDBToolStripMenuItem1;
        private ToolStripMenuItem sensaCineToolStripMenuItem1;
        private ToolStripMenuItem rottenTomatoesToolStripMenuItem1;
        private ToolStripMenuItem theMovieDatabaseToolStripMenuItem1;
        private ToolStripMenuItem metacriticToolStripMenuItem1;
        private ToolStripMenuItem justWatchToolStripMenuItem1;
        private ToolStripMenuItem boton3MenuItem;
        private ToolStripMenuItem filmAffinityToolStripMenuItem2;
        private ToolStripMenuItem youTubeToolStripMenuItem2;
        private ToolStripMenuItem iMDBToolStripMenuItem2;
        private ToolStripMenuItem sensaCineToolStripMenuItem2;
        private ToolStripMenuItem rottenTomatoesToolStripMenuItem2;
        private ToolStripMenuItem theMovieDatabaseToolStripMenuItem2;
        private ToolStripMenuItem metacriticToolStripMenuItem2;
        private ToolStripMenuItem justWatchToolStripMenuItem2;
        private ToolStripMenuItem idiomaMenuItem;
        private ToolStripMenuItem germanMenuItem;
        private ToolStripMenuItem chineseSimplifiedMenuItem;
        private ToolStripMenuItem spanishMenuItem;
        private ToolStripMenuItem frenchMenuItem;
        private ToolStripMenuItem englishMenuItem;
        private ToolStripMenuItem italianMenuItem;
        private ToolStripMenuItem japaneseMenuItem;
        private ToolStripMenuItem portugueseMenuItem;
        private ToolStripMenuItem russianMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem catalanMenuItem;
        private ToolStripMenuItem basqueMenuItem;
        private ToolStripMenuItem galicianMenuItem;
        private ToolStripMenuItem carpetaDeDestinoMenuItem;
        private ToolStripMenuItem herramientasMenuItem;
        private ToolStripMenuItem limpiarCamposMenuItem;
        private ToolStripMenuItem compatibilidadesMenuItem;
        private ToolStripMenuItem historialDeDescargasMenuItem;
        private ToolStripMenuItem buscarActualizacionesMenuItem;
        private ToolStripMenuItem buscarDependenciasMenuItem;
        private ToolStripMenuItem ayudaMenuItem;
        private ToolStripMenuItem sobreMenuItem;
        private ToolStripMenuItem changelogMenuItem;
        private ToolStripMenuItem paginaWebMenuItem;
        private ToolStripMenuItem donacionesMenuItem;
        private ToolStripMenuItem informarDeUnErrorMenuItem;
        private PictureBox pb_Logo;
        private Panel panel_Opciones;
        private GroupBox gb_Datos;
        private Label lb_Titulo;
        private TextBox tb_Titulo;
        private Label lb_Enlace;
        private TextBox tb_Enlace;
        private GroupBox gb_Opciones;
        private FlowLayoutPanel flow_Opciones;
        private Panel panel_Trailer;
        private CheckBox check_Trailer;
        private Label lb_Desplegar1;
        private Panel panel_Trailer2;
        private Label lb_Ayuda1;
        private Panel panel_Convertir;
        private CheckBox check_Convertir;
        private Label lb_Desplegar2;
        private Panel panel_Convertir2;
        private Label lb_Ayuda2;
        private Panel panel_TituloReal;
        private CheckBox check_TituloReal;
        private Label lb_Desplegar3;
        private Panel panel_TituloReal2;
        private Label lb_Ayuda3;
        private Panel panel_CrearCarpeta;
        private CheckBox check_Carpeta;
        private Label lb_Desplegar4;
        private Panel panel_CrearCarpeta2;
        private Label lb_Ayuda4;
        private Panel panel_Sencillo;
        private CheckBox check_Sencillo;
        private Label lb_Desplegar5;
        private Panel panel_Sencillo2;
        private Label lb_Ayuda5;
        private GroupBox gb_Formatos;
        private RadioButton radio_MKV;
        private RadioButton radio_WEBM;
        private RadioButton radio_MP4;
        private RadioButton radio_MP3;
        private BotonRedondeado bt_Limpiar;
        private BotonRedondeado bt_CarpetaDownloads;
        private BotonRedondeado bt_ButtonSearch1;
        private BotonRedondeado bt_ButtonSearch2;
        private BotonRedondeado bt_ButtonSearch3;
        private BotonRedondeado bt_Analizar;
        private BotonRedondeado bt_Descargar;
        private GroupBox gb_Informacion;
        private RichTextBox richtb_Informacion;
        private PictureBox pb_LogotipoStreaming;
        private GroupBox gb_Estado;
        private Label lb_Estado;
        private Panel gb_Progreso;
        private ProgressBar pb_Descarga;
        private Label lb_DescargaFase;

        /// <summary>
        /// Settings must be loaded before InitializeComponent and before the title is built,
        /// because the title text reads options.User. Layout and styles are applied only after the
        /// controls exist.
        /// </summary>
        public Fr_Programa()
        {
            // Comprueba compatibilidad SO y si en caso positivo carga opciones de usuario
            OperacionesIO.ComprobarCompatibilidadSO();
            // The loaded object is kept in a readonly field, so later changes such as a new
            // SessionID mutate this same instance before it is saved.
            options = OperacionesIO.CargarArchivoAjustes();
            // Inicializa el diseño del formulario
            InitializeComponent();
            // Centra el formulario en la pantalla.
            StartPosition = FormStartPosition.CenterScreen;
            // Se encarga de añadir el texto al título del programa y, en caso de estar en modo desarrollo, añade tambien ese modo.
            Text = Datos.Test ? $"{Datos.appName} {Datos.appNameV} - [{options.User}] - MODO DESARROLLADOR" :
                $"{Datos.appName} {Datos.appNameV} - [{options.User}]";
            // Redimensiona y reposiciona el diseño del programa
            AjustarDiseñoManual();
            // Crea propiedades automáticas para los controles
            CrearEstilos();
            // Iniciando secuencia de operaciones preconfiguradas antes de mostrar interfaz
            SecuenciaInicio();
        }

        // En el primer inicio se piden los términos con un ID de sesión nuevo; al aceptarlos el ID se guarda
        private void AsignarID()
        {
            // A non-empty stored ID means the terms were already accepted, so the dialog is
            // skipped entirely.
            if (!string.IsNullOrEmpty(options.SessionID))
            {
                sessionID = options.SessionID;
                return;
            }
            // Guid.ToString() gives the 36-character hyphenated form, for example
            // "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx". The same ID is passed to the terms form and
            // later persisted.
            sessionID = Guid.NewGuid().ToString();
            using Fr_Terminos terminos = new(sessionID, Datos.token);
            // ShowDialog blocks until the terms form closes, so Aceptado is read only after the
            // user has chosen.
            terminos.ShowDialog();
            if (!terminos.Aceptado)
            {
                // Application.Exit only asks the message loops to close and then returns, so the
                // explicit return is what keeps a rejected ID from being saved.
                Application.Exit();
                return;
            }
            // The ID is stored and written to disk only after acceptance, so a rejection leaves
            // the settings unchanged and the terms are asked for again on the next start.
            options.SessionID = sessionID;
            OperacionesIO.GuardarArchivoAjustes(options);
        }

        // Dibujar un nuevo fondo para el formulario para lograr un estilo personalizado
        protected override void OnPaint(PaintEventArgs e)
        {
            // Antialiasing is set before anything is drawn, so it applies to this fill and to
            // anything drawn later with the same Graphics.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // Validar que el área del formulario sea válida para evitar dibujar con dimensiones nulas o negativas
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                // Colores para el degradado del fondo
                Color color1 = ColorTranslator.FromHtml("#4682b4"); // Azul acero
                // With LinearGradientMode.Vertical, color1 sits at the top edge and color2 at the
                // bottom. LinearGradientBrush throws on an empty rectangle, which is why the size
                // check above guards this block when the client area is zero-sized, for example
                // while minimised.
                Color color2 = ColorTranslator.FromHtml("#99b4d1"); // Azul acero claro
                                                                    // Crear el degradado vertical
                using System.Drawing.Drawing2D.LinearGradientBrush brush = new(ClientRectangle, color1, color2, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
                // Rellenar el fondo del formulario
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }

            // Calling the base after the fill lets Paint event handlers draw on top of the
            // gradient instead of being covered by it.
            base.OnPaint(e);
        }

        // Detecta si el programa estaba minimizado y se ha restaurado para forzar repintado.
        protected override void OnResize(EventArgs e)
        {
            // The base call comes first so Resize handlers and layout run before the restore
            // check.
            base.OnResize(e);

            // Solo forzar el repintado si antes estaba minimizado y ahora se ha restaurado
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                // The true argument also invalidates every child control, not only the form's own
                // surface. For example, going from Minimized to Normal repaints once, while later
                // resizes while Normal do not trigger this branch.
                Invalidate(true); // Forzar repintado completo
            }

            // Actualiza el estado anterior
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }
    }
}
