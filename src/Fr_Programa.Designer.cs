using System.Windows.Forms;

namespace YT_Downloader;

public partial class Fr_Programa : Form
{
    /// <summary>
    /// Builds the window; options stack top-down, hidden help panels stay collapsed.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
            typeof(Fr_Programa));
        this.menuNavegador = new System.Windows.Forms.MenuStrip();
        this.archivoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.carpetaDownloadsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.salirMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.opcionesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.notificacionesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.botonesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.boton1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filmAffinityToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.youTubeToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.iMDBToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.sensaCineToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.rottenTomatoesToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.theMovieDatabaseToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.metacriticToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.justWatchToolStripMenuItem0 = new System.Windows.Forms.ToolStripMenuItem();
        this.boton2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filmAffinityToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.youTubeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.iMDBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.sensaCineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.rottenTomatoesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.theMovieDatabaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.metacriticToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.justWatchToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
        this.boton3MenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.filmAffinityToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.youTubeToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.iMDBToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.sensaCineToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.rottenTomatoesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.theMovieDatabaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.metacriticToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.justWatchToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
        this.idiomaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.germanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.chineseSimplifiedMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.spanishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.frenchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.englishMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.italianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.japaneseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.portugueseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.russianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.catalanMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.basqueMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.galicianMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.carpetaDeDestinoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.herramientasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.limpiarCamposMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.compatibilidadesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.historialDeDescargasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.buscarActualizacionesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.buscarDependenciasMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.ayudaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sobreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.changelogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.paginaWebMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.donacionesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.informarDeUnErrorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.pb_Logo = new System.Windows.Forms.PictureBox();
        this.panel_Opciones = new System.Windows.Forms.Panel();
        this.gb_Datos = new System.Windows.Forms.GroupBox();
        this.lb_Titulo = new System.Windows.Forms.Label();
        this.tb_Titulo = new System.Windows.Forms.TextBox();
        this.lb_Enlace = new System.Windows.Forms.Label();
        this.tb_Enlace = new System.Windows.Forms.TextBox();
        this.gb_Opciones = new System.Windows.Forms.GroupBox();
        this.flow_Opciones = new System.Windows.Forms.FlowLayoutPanel();
        this.panel_Trailer = new System.Windows.Forms.Panel();
        this.check_Trailer = new System.Windows.Forms.CheckBox();
        this.lb_Desplegar1 = new System.Windows.Forms.Label();
        this.panel_Trailer2 = new System.Windows.Forms.Panel();
        this.lb_Ayuda1 = new System.Windows.Forms.Label();
        this.panel_Convertir = new System.Windows.Forms.Panel();
        this.check_Convertir = new System.Windows.Forms.CheckBox();
        this.lb_Desplegar2 = new System.Windows.Forms.Label();
        this.panel_Convertir2 = new System.Windows.Forms.Panel();
        this.lb_Ayuda2 = new System.Windows.Forms.Label();
        this.panel_TituloReal = new System.Windows.Forms.Panel();
        this.check_TituloReal = new System.Windows.Forms.CheckBox();
        this.lb_Desplegar3 = new System.Windows.Forms.Label();
        this.panel_TituloReal2 = new System.Windows.Forms.Panel();
        this.lb_Ayuda3 = new System.Windows.Forms.Label();
        this.panel_CrearCarpeta = new System.Windows.Forms.Panel();
        this.check_Carpeta = new System.Windows.Forms.CheckBox();
        this.lb_Desplegar4 = new System.Windows.Forms.Label();
        this.panel_CrearCarpeta2 = new System.Windows.Forms.Panel();
        this.lb_Ayuda4 = new System.Windows.Forms.Label();
        this.panel_Sencillo = new System.Windows.Forms.Panel();
        this.check_Sencillo = new System.Windows.Forms.CheckBox();
        this.lb_Desplegar5 = new System.Windows.Forms.Label();
        this.panel_Sencillo2 = new System.Windows.Forms.Panel();
        this.lb_Ayuda5 = new System.Windows.Forms.Label();
        this.gb_Formatos = new System.Windows.Forms.GroupBox();
        this.radio_MKV = new System.Windows.Forms.RadioButton();
        this.radio_WEBM = new System.Windows.Forms.RadioButton();
        this.radio_MP4 = new System.Windows.Forms.RadioButton();
        this.radio_MP3 = new System.Windows.Forms.RadioButton();
        this.bt_Limpiar = new Estilos.BotonRedondeado();
        this.bt_CarpetaDownloads = new Estilos.BotonRedondeado();
        this.bt_ButtonSearch1 = new Estilos.BotonRedondeado();
        this.bt_ButtonSearch2 = new Estilos.BotonRedondeado();
        this.bt_ButtonSearch3 = new Estilos.BotonRedondeado();
        this.bt_Analizar = new Estilos.BotonRedondeado();
        this.bt_Descargar = new Estilos.BotonRedondeado();
        this.gb_Informacion = new System.Windows.Forms.GroupBox();
        this.pb_LogotipoStreaming = new System.Windows.Forms.PictureBox();
        this.richtb_Informacion = new System.Windows.Forms.RichTextBox();
        this.gb_Estado = new System.Windows.Forms.GroupBox();
        this.lb_Estado = new System.Windows.Forms.Label();
        this.gb_Progreso = new System.Windows.Forms.Panel();
        this.pb_Descarga = new System.Windows.Forms.ProgressBar();
        this.lb_DescargaFase = new System.Windows.Forms.Label();
        this.menuNavegador.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_Logo)).BeginInit();
        this.panel_Opciones.SuspendLayout();
        this.gb_Datos.SuspendLayout();
        this.gb_Opciones.SuspendLayout();
        this.flow_Opciones.SuspendLayout();
        this.panel_Trailer.SuspendLayout();
        this.panel_Trailer2.SuspendLayout();
        this.panel_Convertir.SuspendLayout();
        this.panel_Convertir2.SuspendLayout();
        this.panel_TituloReal.SuspendLayout();
        this.panel_TituloReal2.SuspendLayout();
        this.panel_CrearCarpeta.SuspendLayout();
        this.panel_CrearCarpeta2.SuspendLayout();
        this.panel_Sencillo.SuspendLayout();
        this.panel_Sencillo2.SuspendLayout();
        this.gb_Formatos.SuspendLayout();
        this.gb_Informacion.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_LogotipoStreaming)).BeginInit();
        this.gb_Estado.SuspendLayout();
        this.SuspendLayout();
        // 
        // menuNavegador
        // 
        this.menuNavegador.Name = "menuNavegador";
        this.menuNavegador.Font = new System.Drawing.Font("Segoe UI", 9.75F);
        this.menuNavegador.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.archivoMenuItem, this.opcionesMenuItem, this.herramientasMenuItem, this.ayudaMenuItem
        });
        this.menuNavegador.Size = new System.Drawing.Size(700, 26);
        this.menuNavegador.Location = new System.Drawing.Point(0, 0);
        this.menuNavegador.TabStop = false;
        // 
        // archivoMenuItem
        // 
        this.archivoMenuItem.Name = "archivoMenuItem";
        this.archivoMenuItem.Text = "&Archivo";
        this.archivoMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.carpetaDownloadsMenuItem, this.toolStripSeparator1, this.salirMenuItem
        });
        this.archivoMenuItem.Size = new System.Drawing.Size(63, 21);
        // 
        // carpetaDownloadsMenuItem
        // 
        this.carpetaDownloadsMenuItem.Name = "carpetaDownloadsMenuItem";
        this.carpetaDownloadsMenuItem.Text = "Carpeta Downloads";
        this.carpetaDownloadsMenuItem.Image = global::YT_Downloader.Properties.Resources.foldermenuicon;
        this.carpetaDownloadsMenuItem.Size = new System.Drawing.Size(191, 22);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
        // 
        // salirMenuItem
        // 
        this.salirMenuItem.Name = "salirMenuItem";
        this.salirMenuItem.Text = "Salir";
        this.salirMenuItem.Image = global::YT_Downloader.Properties.Resources.doormenuicon;
        this.salirMenuItem.Size = new System.Drawing.Size(191, 22);
        // 
        // opcionesMenuItem
        // 
        this.opcionesMenuItem.Name = "opcionesMenuItem";
        this.opcionesMenuItem.Text = "&Opciones";
        this.opcionesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.notificacionesMenuItem, this.botonesMenuItem, this.idiomaMenuItem, this.carpetaDeDestinoMenuItem
        });
        this.opcionesMenuItem.Size = new System.Drawing.Size(75, 21);
        // 
        // notificacionesMenuItem
        // 
        this.notificacionesMenuItem.Name = "notificacionesMenuItem";
        this.notificacionesMenuItem.Text = "Notificaciones";
        this.notificacionesMenuItem.Size = new System.Drawing.Size(189, 22);
        // 
        // botonesMenuItem
        // 
        this.botonesMenuItem.Name = "botonesMenuItem";
        this.botonesMenuItem.Text = "Botones";
        this.botonesMenuItem.Image = global::YT_Downloader.Properties.Resources.SearchIcon;
        this.botonesMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.boton1MenuItem, this.boton2MenuItem, this.boton3MenuItem
        });
        this.botonesMenuItem.Size = new System.Drawing.Size(189, 22);
        // 
        // boton1MenuItem
        // 
        this.boton1MenuItem.Name = "boton1MenuItem";
        this.boton1MenuItem.Text = "Botón 1";
        this.boton1MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.filmAffinityToolStripMenuItem0, this.youTubeToolStripMenuItem0, this.iMDBToolStripMenuItem0,
            this.sensaCineToolStripMenuItem0, this.rottenTomatoesToolStripMenuItem0, this.theMovieDatabaseToolStripMenuItem0,
            this.metacriticToolStripMenuItem0, this.justWatchToolStripMenuItem0
        });
        this.boton1MenuItem.Size = new System.Drawing.Size(121, 22);
        // 
        // filmAffinityToolStripMenuItem0
        // 
        this.filmAffinityToolStripMenuItem0.Name = "filmAffinityToolStripMenuItem0";
        this.filmAffinityToolStripMenuItem0.Text = "FilmAffinity";
        this.filmAffinityToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // youTubeToolStripMenuItem0
        // 
        this.youTubeToolStripMenuItem0.Name = "youTubeToolStripMenuItem0";
        this.youTubeToolStripMenuItem0.Text = "YouTube";
        this.youTubeToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // iMDBToolStripMenuItem0
        // 
        this.iMDBToolStripMenuItem0.Name = "iMDBToolStripMenuItem0";
        this.iMDBToolStripMenuItem0.Text = "IMDB";
        this.iMDBToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // sensaCineToolStripMenuItem0
        // 
        this.sensaCineToolStripMenuItem0.Name = "sensaCineToolStripMenuItem0";
        this.sensaCineToolStripMenuItem0.Text = "SensaCine";
        this.sensaCineToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // rottenTomatoesToolStripMenuItem0
        // 
        this.rottenTomatoesToolStripMenuItem0.Name = "rottenTomatoesToolStripMenuItem0";
        this.rottenTomatoesToolStripMenuItem0.Text = "Rotten Tomatoes";
        this.rottenTomatoesToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // theMovieDatabaseToolStripMenuItem0
        // 
        this.theMovieDatabaseToolStripMenuItem0.Name = "theMovieDatabaseToolStripMenuItem0";
        this.theMovieDatabaseToolStripMenuItem0.Text = "The Movie Database";
        this.theMovieDatabaseToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // metacriticToolStripMenuItem0
        // 
        this.metacriticToolStripMenuItem0.Name = "metacriticToolStripMenuItem0";
        this.metacriticToolStripMenuItem0.Text = "metacritic";
        this.metacriticToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // justWatchToolStripMenuItem0
        // 
        this.justWatchToolStripMenuItem0.Name = "justWatchToolStripMenuItem0";
        this.justWatchToolStripMenuItem0.Text = "JustWatch";
        this.justWatchToolStripMenuItem0.Size = new System.Drawing.Size(196, 22);
        // 
        // boton2MenuItem
        // 
        this.boton2MenuItem.Name = "boton2MenuItem";
        this.boton2MenuItem.Text = "Botón 2";
        this.boton2MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.filmAffinityToolStripMenuItem1, this.youTubeToolStripMenuItem1, this.iMDBToolStripMenuItem1,
            this.sensaCineToolStripMenuItem1, this.rottenTomatoesToolStripMenuItem1, this.theMovieDatabaseToolStripMenuItem1,
            this.metacriticToolStripMenuItem1, this.justWatchToolStripMenuItem1
        });
        this.boton2MenuItem.Size = new System.Drawing.Size(121, 22);
        // 
        // filmAffinityToolStripMenuItem1
        // 
        this.filmAffinityToolStripMenuItem1.Name = "filmAffinityToolStripMenuItem1";
        this.filmAffinityToolStripMenuItem1.Text = "FilmAffinity";
        this.filmAffinityToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // youTubeToolStripMenuItem1
        // 
        this.youTubeToolStripMenuItem1.Name = "youTubeToolStripMenuItem1";
        this.youTubeToolStripMenuItem1.Text = "YouTube";
        this.youTubeToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // iMDBToolStripMenuItem1
        // 
        this.iMDBToolStripMenuItem1.Name = "iMDBToolStripMenuItem1";
        this.iMDBToolStripMenuItem1.Text = "IMDB";
        this.iMDBToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // sensaCineToolStripMenuItem1
        // 
        this.sensaCineToolStripMenuItem1.Name = "sensaCineToolStripMenuItem1";
        this.sensaCineToolStripMenuItem1.Text = "SensaCine";
        this.sensaCineToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // rottenTomatoesToolStripMenuItem1
        // 
        this.rottenTomatoesToolStripMenuItem1.Name = "rottenTomatoesToolStripMenuItem1";
        this.rottenTomatoesToolStripMenuItem1.Text = "Rotten Tomatoes";
        this.rottenTomatoesToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // theMovieDatabaseToolStripMenuItem1
        // 
        this.theMovieDatabaseToolStripMenuItem1.Name = "theMovieDatabaseToolStripMenuItem1";
        this.theMovieDatabaseToolStripMenuItem1.Text = "The Movie Database";
        this.theMovieDatabaseToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // metacriticToolStripMenuItem1
        // 
        this.metacriticToolStripMenuItem1.Name = "metacriticToolStripMenuItem1";
        this.metacriticToolStripMenuItem1.Text = "metacritic";
        this.metacriticToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // justWatchToolStripMenuItem1
        // 
        this.justWatchToolStripMenuItem1.Name = "justWatchToolStripMenuItem1";
        this.justWatchToolStripMenuItem1.Text = "JustWatch";
        this.justWatchToolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
        // 
        // boton3MenuItem
        // 
        this.boton3MenuItem.Name = "boton3MenuItem";
        this.boton3MenuItem.Text = "Botón 3";
        this.boton3MenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.filmAffinityToolStripMenuItem2, this.youTubeToolStripMenuItem2, this.iMDBToolStripMenuItem2,
            this.sensaCineToolStripMenuItem2, this.rottenTomatoesToolStripMenuItem2, this.theMovieDatabaseToolStripMenuItem2,
            this.metacriticToolStripMenuItem2, this.justWatchToolStripMenuItem2
        });
        this.boton3MenuItem.Size = new System.Drawing.Size(121, 22);
        // 
        // filmAffinityToolStripMenuItem2
        // 
        this.filmAffinityToolStripMenuItem2.Name = "filmAffinityToolStripMenuItem2";
        this.filmAffinityToolStripMenuItem2.Text = "FilmAffinity";
        this.filmAffinityToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // youTubeToolStripMenuItem2
        // 
        this.youTubeToolStripMenuItem2.Name = "youTubeToolStripMenuItem2";
        this.youTubeToolStripMenuItem2.Text = "YouTube";
        this.youTubeToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // iMDBToolStripMenuItem2
        // 
        this.iMDBToolStripMenuItem2.Name = "iMDBToolStripMenuItem2";
        this.iMDBToolStripMenuItem2.Text = "IMDB";
        this.iMDBToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // sensaCineToolStripMenuItem2
        // 
        this.sensaCineToolStripMenuItem2.Name = "sensaCineToolStripMenuItem2";
        this.sensaCineToolStripMenuItem2.Text = "SensaCine";
        this.sensaCineToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // rottenTomatoesToolStripMenuItem2
        // 
        this.rottenTomatoesToolStripMenuItem2.Name = "rottenTomatoesToolStripMenuItem2";
        this.rottenTomatoesToolStripMenuItem2.Text = "Rotten Tomatoes";
        this.rottenTomatoesToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // theMovieDatabaseToolStripMenuItem2
        // 
        this.theMovieDatabaseToolStripMenuItem2.Name = "theMovieDatabaseToolStripMenuItem2";
        this.theMovieDatabaseToolStripMenuItem2.Text = "The Movie Database";
        this.theMovieDatabaseToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // metacriticToolStripMenuItem2
        // 
        this.metacriticToolStripMenuItem2.Name = "metacriticToolStripMenuItem2";
        this.metacriticToolStripMenuItem2.Text = "metacritic";
        this.metacriticToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // justWatchToolStripMenuItem2
        // 
        this.justWatchToolStripMenuItem2.Name = "justWatchToolStripMenuItem2";
        this.justWatchToolStripMenuItem2.Text = "JustWatch";
        this.justWatchToolStripMenuItem2.Size = new System.Drawing.Size(196, 22);
        // 
        // idiomaMenuItem
        // 
        this.idiomaMenuItem.Name = "idiomaMenuItem";
        this.idiomaMenuItem.Text = "Idioma";
        this.idiomaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.germanMenuItem, this.chineseSimplifiedMenuItem, this.spanishMenuItem,
            this.frenchMenuItem, this.englishMenuItem, this.italianMenuItem, this.japaneseMenuItem,
            this.portugueseMenuItem, this.russianMenuItem, this.toolStripSeparator2, this.catalanMenuItem, this.basqueMenuItem,
            this.galicianMenuItem
        });
        this.idiomaMenuItem.Image = global::YT_Downloader.Properties.Resources.languagemenuicon;
        this.idiomaMenuItem.Size = new System.Drawing.Size(189, 22);
        // 
        // germanMenuItem
        // 
        this.germanMenuItem.Name = "germanMenuItem";
        this.germanMenuItem.Text = "Alemán";
        this.germanMenuItem.Image = global::YT_Downloader.Properties.Resources.banderaalemanicono;
        this.germanMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // chineseSimplifiedMenuItem
        // 
        this.chineseSimplifiedMenuItem.Name = "chineseSimplifiedMenuItem";
        this.chineseSimplifiedMenuItem.Text = "Chino (Simplificado)";
        this.chineseSimplifiedMenuItem.Image = global::YT_Downloader.Properties.Resources.banderachinaicono;
        this.chineseSimplifiedMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // spanishMenuItem
        // 
        this.spanishMenuItem.Name = "spanishMenuItem";
        this.spanishMenuItem.Text = "Español";
        this.spanishMenuItem.Image = global::YT_Downloader.Properties.Resources.banderaespañaicono;
        this.spanishMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // frenchMenuItem
        // 
        this.frenchMenuItem.Name = "frenchMenuItem";
        this.frenchMenuItem.Text = "Francés";
        this.frenchMenuItem.Image = global::YT_Downloader.Properties.Resources.banderafranciaicono;
        this.frenchMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // englishMenuItem
        // 
        this.englishMenuItem.Name = "englishMenuItem";
        this.englishMenuItem.Text = "Inglés";
        this.englishMenuItem.Image = global::YT_Downloader.Properties.Resources.banderaukusaicono;
        this.englishMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // italianMenuItem
        // 
        this.italianMenuItem.Name = "italianMenuItem";
        this.italianMenuItem.Text = "Italiano";
        this.italianMenuItem.Image = global::YT_Downloader.Properties.Resources.banderaitaliaicono;
        this.italianMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // japaneseMenuItem
        // 
        this.japaneseMenuItem.Name = "japaneseMenuItem";
        this.japaneseMenuItem.Text = "Japonés";
        this.japaneseMenuItem.Image = global::YT_Downloader.Properties.Resources.banderajaponicono;
        this.japaneseMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // portugueseMenuItem
        // 
        this.portugueseMenuItem.Name = "portugueseMenuItem";
        this.portugueseMenuItem.Text = "Portugués";
        this.portugueseMenuItem.Image = global::YT_Downloader.Properties.Resources.banderaportugalicono;
        this.portugueseMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // russianMenuItem
        // 
        this.russianMenuItem.Name = "russianMenuItem";
        this.russianMenuItem.Text = "Ruso";
        this.russianMenuItem.Image = global::YT_Downloader.Properties.Resources.banderarusiaicono;
        this.russianMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(189, 6);
        // 
        // catalanMenuItem
        // 
        this.catalanMenuItem.Name = "catalanMenuItem";
        this.catalanMenuItem.Text = "Catalán";
        this.catalanMenuItem.Image = global::YT_Downloader.Properties.Resources.banderacatalunaicono;
        this.catalanMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // basqueMenuItem
        // 
        this.basqueMenuItem.Name = "basqueMenuItem";
        this.basqueMenuItem.Text = "Euskera";
        this.basqueMenuItem.Image = global::YT_Downloader.Properties.Resources.banderaeuskadiicono;
        this.basqueMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // galicianMenuItem
        // 
        this.galicianMenuItem.Name = "galicianMenuItem";
        this.galicianMenuItem.Text = "Gallego";
        this.galicianMenuItem.Image = global::YT_Downloader.Properties.Resources.banderagaliciaicono;
        this.galicianMenuItem.Size = new System.Drawing.Size(192, 22);
        // 
        // carpetaDeDestinoMenuItem
        // 
        this.carpetaDeDestinoMenuItem.Name = "carpetaDeDestinoMenuItem";
        this.carpetaDeDestinoMenuItem.Text = "Carpeta de Destino";
        this.carpetaDeDestinoMenuItem.Image = global::YT_Downloader.Properties.Resources.folderselectionmenuicon;
        this.carpetaDeDestinoMenuItem.Size = new System.Drawing.Size(189, 22);
        // 
        // herramientasMenuItem
        // 
        this.herramientasMenuItem.Name = "herramientasMenuItem";
        this.herramientasMenuItem.Text = "&Herramientas";
        this.herramientasMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.limpiarCamposMenuItem, this.compatibilidadesMenuItem, this.historialDeDescargasMenuItem,
            this.buscarActualizacionesMenuItem, this.buscarDependenciasMenuItem
        });
        this.herramientasMenuItem.Size = new System.Drawing.Size(98, 21);
        // 
        // limpiarCamposMenuItem
        // 
        this.limpiarCamposMenuItem.Name = "limpiarCamposMenuItem";
        this.limpiarCamposMenuItem.Text = "Limpiar Campos";
        this.limpiarCamposMenuItem.Image = global::YT_Downloader.Properties.Resources.binmenuicon;
        this.limpiarCamposMenuItem.Size = new System.Drawing.Size(208, 22);
        // 
        // compatibilidadesMenuItem
        // 
        this.compatibilidadesMenuItem.Name = "compatibilidadesMenuItem";
        this.compatibilidadesMenuItem.Text = "Compatibilidades";
        this.compatibilidadesMenuItem.Image = global::YT_Downloader.Properties.Resources.greentickmenuicon;
        this.compatibilidadesMenuItem.Size = new System.Drawing.Size(208, 22);
        // 
        // historialDeDescargasMenuItem
        // 
        this.historialDeDescargasMenuItem.Name = "historialDeDescargasMenuItem";
        this.historialDeDescargasMenuItem.Text = "Historial de Descargas";
        this.historialDeDescargasMenuItem.Size = new System.Drawing.Size(208, 22);
        // 
        // buscarActualizacionesMenuItem
        // 
        this.buscarActualizacionesMenuItem.Name = "buscarActualizacionesMenuItem";
        this.buscarActualizacionesMenuItem.Text = "Buscar Actualizaciones";
        this.buscarActualizacionesMenuItem.Image = global::YT_Downloader.Properties.Resources.updatemenuicon;
        this.buscarActualizacionesMenuItem.Size = new System.Drawing.Size(208, 22);
        // 
        // buscarDependenciasMenuItem
        // 
        this.buscarDependenciasMenuItem.Name = "buscarDependenciasMenuItem";
        this.buscarDependenciasMenuItem.Text = "Buscar Dependencias";
        this.buscarDependenciasMenuItem.Image = global::YT_Downloader.Properties.Resources.updatemenuicon;
        this.buscarDependenciasMenuItem.Size = new System.Drawing.Size(208, 22);
        // 
        // ayudaMenuItem
        // 
        this.ayudaMenuItem.Name = "ayudaMenuItem";
        this.ayudaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.sobreMenuItem, this.changelogMenuItem, this.paginaWebMenuItem, this.donacionesMenuItem,
            this.informarDeUnErrorMenuItem
        });
        this.ayudaMenuItem.Text = "A&yuda";
        this.ayudaMenuItem.Size = new System.Drawing.Size(56, 21);
        // 
        // sobreMenuItem
        // 
        this.sobreMenuItem.Name = "sobreMenuItem";
        this.sobreMenuItem.Text = "Sobre";
        this.sobreMenuItem.Image = global::YT_Downloader.Properties.Resources.infomenuicon;
        this.sobreMenuItem.Size = new System.Drawing.Size(197, 22);
        // 
        // changelogMenuItem
        // 
        this.changelogMenuItem.Name = "changelogMenuItem";
        this.changelogMenuItem.Text = "ChangeLog";
        this.changelogMenuItem.Image = global::YT_Downloader.Properties.Resources.changelogmenuicon;
        this.changelogMenuItem.Size = new System.Drawing.Size(197, 22);
        // 
        // paginaWebMenuItem
        // 
        this.paginaWebMenuItem.Name = "paginaWebMenuItem";
        this.paginaWebMenuItem.Text = "Página Web";
        this.paginaWebMenuItem.Image = global::YT_Downloader.Properties.Resources.wwwmenuicon;
        this.paginaWebMenuItem.Size = new System.Drawing.Size(197, 22);
        // 
        // donacionesMenuItem
        // 
        this.donacionesMenuItem.Name = "donacionesMenuItem";
        this.donacionesMenuItem.Text = "Donaciones";
        this.donacionesMenuItem.Image = global::YT_Downloader.Properties.Resources.paypalicono;
        this.donacionesMenuItem.Size = new System.Drawing.Size(197, 22);
        //
        // informarDeUnErrorMenuItem
        //
        this.informarDeUnErrorMenuItem.Name = "informarDeUnErrorMenuItem";
        this.informarDeUnErrorMenuItem.Text = "Informar de un Error";
        this.informarDeUnErrorMenuItem.Image = global::YT_Downloader.Properties.Resources.notifymenuicon;
        this.informarDeUnErrorMenuItem.Size = new System.Drawing.Size(197, 22);
        // 
        // pb_Logo
        // 
        this.pb_Logo.Name = "pb_Logo";
        this.pb_Logo.Image = global::YT_Downloader.Properties.Resources.logo;
        this.pb_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pb_Logo.Size = new System.Drawing.Size(700, 171);
        this.pb_Logo.Location = new System.Drawing.Point(0, 26);
        // 
        // panel_Opciones
        // 
        this.panel_Opciones.Name = "panel_Opciones";
        this.panel_Opciones.BackColor = System.Drawing.Color.Transparent;
        this.panel_Opciones.Size = new System.Drawing.Size(660, 310);
        this.panel_Opciones.Location = new System.Drawing.Point(20, 220);
        this.panel_Opciones.Controls.Add(this.gb_Datos);
        this.panel_Opciones.Controls.Add(this.gb_Opciones);
        this.panel_Opciones.Controls.Add(this.gb_Formatos);
        this.panel_Opciones.Controls.Add(this.bt_Limpiar);
        this.panel_Opciones.Controls.Add(this.bt_CarpetaDownloads);
        this.panel_Opciones.Controls.Add(this.bt_ButtonSearch1);
        this.panel_Opciones.Controls.Add(this.bt_ButtonSearch2);
        this.panel_Opciones.Controls.Add(this.bt_ButtonSearch3);
        this.panel_Opciones.Controls.Add(this.bt_Analizar);
        this.panel_Opciones.Controls.Add(this.bt_Descargar);
        // 
        // gb_Datos
        //
        this.gb_Datos.Name = "gb_Datos";
        this.gb_Datos.Text = "DATOS DE DESCARGA";
        this.gb_Datos.Font = new System.Drawing.Font("Segoe UI Variable Display", 14F, System.Drawing.FontStyle.Bold);
        this.gb_Datos.Size = new System.Drawing.Size(400, 180);
        this.gb_Datos.BackColor = System.Drawing.Color.Transparent;
        this.gb_Datos.ForeColor = System.Drawing.Color.White;
        this.gb_Datos.Location = new System.Drawing.Point(10, 5);
        this.gb_Datos.Controls.Add(this.lb_Titulo);
        this.gb_Datos.Controls.Add(this.tb_Titulo);
        this.gb_Datos.Controls.Add(this.lb_Enlace);
        this.gb_Datos.Controls.Add(this.tb_Enlace);
        //
        // lb_Titulo
        //
        this.lb_Titulo.Name = "lb_Titulo";
        this.lb_Titulo.Text = "Nombre de archivo / Búsqueda";
        this.lb_Titulo.Font = new System.Drawing.Font("Segoe UI Variable Display", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.lb_Titulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lb_Titulo.BackColor = System.Drawing.Color.Transparent;
        this.lb_Titulo.ForeColor = System.Drawing.Color.White;
        this.lb_Titulo.Size = new System.Drawing.Size(380, 25);
        this.lb_Titulo.Location = new System.Drawing.Point(10, 35);
        //
        // tb_Titulo
        //
        this.tb_Titulo.Name = "tb_Titulo";
        this.tb_Titulo.Font = new System.Drawing.Font("Roboto Condensed", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
        this.tb_Titulo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.tb_Titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.tb_Titulo.Size = new System.Drawing.Size(360, 20);
        this.tb_Titulo.Location = new System.Drawing.Point(20, 65);
        this.tb_Titulo.TabIndex = 0;
        this.tb_Titulo.TabStop = true;
        //
        // lb_Enlace
        //
        this.lb_Enlace.Name = "lb_Enlace";
        this.lb_Enlace.Text = "URL del video";
        this.lb_Enlace.Font = new System.Drawing.Font("Segoe UI Variable Display", 11.25F, System.Drawing.FontStyle.Bold);
        this.lb_Enlace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lb_Enlace.BackColor = System.Drawing.Color.Transparent;
        this.lb_Enlace.ForeColor = System.Drawing.Color.White;
        this.lb_Enlace.Size = new System.Drawing.Size(380, 25);
        this.lb_Enlace.Location = new System.Drawing.Point(10, 98);
        //
        // tb_Enlace
        //
        this.tb_Enlace.Name = "tb_Enlace";
        this.tb_Enlace.Font = new System.Drawing.Font("Roboto Condensed", 12F);
        this.tb_Enlace.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.tb_Enlace.Size = new System.Drawing.Size(360, 20);
        this.tb_Enlace.Location = new System.Drawing.Point(20, 128);
        this.tb_Enlace.AllowDrop = true;
        this.tb_Enlace.TabIndex = 1;
        this.tb_Enlace.TabStop = true;
        // 
        // gb_Opciones
        //
        this.gb_Opciones.Name = "gb_Opciones";
        this.gb_Opciones.Text = "OPCIONES";
        this.gb_Opciones.Font = new System.Drawing.Font("Segoe UI Variable Display", 14F, System.Drawing.FontStyle.Bold);
        this.gb_Opciones.BackColor = System.Drawing.Color.Transparent;
        this.gb_Opciones.ForeColor = System.Drawing.Color.White;
        this.gb_Opciones.Size = new System.Drawing.Size(230, 245);
        this.gb_Opciones.Location = new System.Drawing.Point(420, 5);
        this.gb_Opciones.Controls.Add(this.flow_Opciones);
        this.flow_Opciones.Name = "flow_Opciones";
        this.flow_Opciones.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flow_Opciones.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.flow_Opciones.Size = new System.Drawing.Size(224, 214);
        this.flow_Opciones.Controls.Add(this.panel_Trailer);
        this.flow_Opciones.Controls.Add(this.panel_Trailer2);
        this.flow_Opciones.Controls.Add(this.panel_Convertir);
        this.flow_Opciones.Controls.Add(this.panel_Convertir2);
        this.flow_Opciones.Controls.Add(this.panel_TituloReal);
        this.flow_Opciones.Controls.Add(this.panel_TituloReal2);
        this.flow_Opciones.Controls.Add(this.panel_CrearCarpeta);
        this.flow_Opciones.Controls.Add(this.panel_CrearCarpeta2);
        this.flow_Opciones.Controls.Add(this.panel_Sencillo);
        this.flow_Opciones.Controls.Add(this.panel_Sencillo2);
        //
        // panel_Trailer
        //
        this.panel_Trailer.Name = "panel_Trailer";
        this.panel_Trailer.Size = new System.Drawing.Size(218, 25);
        this.panel_Trailer.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
        this.panel_Trailer.Location = new System.Drawing.Point(3, 5);
        this.panel_Trailer.Controls.Add(this.check_Trailer);
        this.panel_Trailer.Controls.Add(this.lb_Desplegar1);
        //
        // check_Trailer
        //
        this.check_Trailer.Name = "check_Trailer";
        this.check_Trailer.Text = "Trailer";
        this.check_Trailer.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.check_Trailer.ForeColor = System.Drawing.Color.White;
        this.check_Trailer.Size = new System.Drawing.Size(145, 21);
        this.check_Trailer.Location = new System.Drawing.Point(10, 2);
        this.check_Trailer.TabIndex = 2;
        this.check_Trailer.TabStop = true;
        this.check_Trailer.Cursor = Cursors.Hand;
        //
        // lb_Desplegar1
        //
        this.lb_Desplegar1.Name = "lb_Desplegar1";
        this.lb_Desplegar1.Text = "▶";
        this.lb_Desplegar1.Font = new System.Drawing.Font("Segoe UI Variable Display", 10F, System.Drawing.FontStyle.Bold);
        this.lb_Desplegar1.ForeColor = System.Drawing.ColorTranslator.FromHtml("#1b2f45");
        this.lb_Desplegar1.AutoSize = true;
        this.lb_Desplegar1.Location = new System.Drawing.Point(186, 2);
        //
        // panel_Trailer2
        //
        this.panel_Trailer2.Name = "panel_Trailer2";
        this.panel_Trailer2.Size = new System.Drawing.Size(218, 48);
        this.panel_Trailer2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
        this.panel_Trailer2.Location = new System.Drawing.Point(3, 30);
        this.panel_Trailer2.Visible = false;
        this.panel_Trailer2.Controls.Add(this.lb_Ayuda1);
        //
        // lb_Ayuda1
        //
        this.lb_Ayuda1.Name = "lb_Ayuda1";
        this.lb_Ayuda1.Text = "Añade \"-trailer\" al nombre del archivo. Solo títulos personalizados. Al hacer clic en YouTube, buscará el tráiler del titulo introducido.";
        this.lb_Ayuda1.Font = new System.Drawing.Font("Roboto", 7F);
        this.lb_Ayuda1.Size = new System.Drawing.Size(217, 40);
        this.lb_Ayuda1.Location = new System.Drawing.Point(0, 4);
        //
        // panel_Convertir
        //
        this.panel_Convertir.Name = "panel_Convertir";
        this.panel_Convertir.Size = new System.Drawing.Size(218, 25);
        this.panel_Convertir.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
        this.panel_Convertir.Location = new System.Drawing.Point(3, 91);
        this.panel_Convertir.Controls.Add(this.check_Convertir);
        this.panel_Convertir.Controls.Add(this.lb_Desplegar2);
        //
        // check_Convertir
        //
        this.check_Convertir.Name = "check_Convertir";
        this.check_Convertir.Text = "Convertir";
        this.check_Convertir.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.check_Convertir.ForeColor = System.Drawing.Color.White;
        this.check_Convertir.Size = new System.Drawing.Size(145, 21);
        this.check_Convertir.Location = new System.Drawing.Point(10, 2);
        this.check_Convertir.TabIndex = 3;
        this.check_Convertir.TabStop = true;
        this.check_Convertir.Cursor = Cursors.Hand;
        //
        // lb_Desplegar2
        //
        this.lb_Desplegar2.Name = "lb_Desplegar2";
        this.lb_Desplegar2.Text = "▶";
        this.lb_Desplegar2.Font = new System.Drawing.Font("Segoe UI Variable Display", 10F, System.Drawing.FontStyle.Bold);
        this.lb_Desplegar2.ForeColor = System.Drawing.ColorTranslator.FromHtml("#1b2f45");
        this.lb_Desplegar2.AutoSize = true;
        this.lb_Desplegar2.Location = new System.Drawing.Point(186, 2);
        //
        // panel_Convertir2
        //
        this.panel_Convertir2.Name = "panel_Convertir2";
        this.panel_Convertir2.Size = new System.Drawing.Size(218, 48);
        this.panel_Convertir2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
        this.panel_Convertir2.Location = new System.Drawing.Point(3, 116);
        this.panel_Convertir2.Visible = false;
        this.panel_Convertir2.Controls.Add(this.lb_Ayuda2);
        //
        // lb_Ayuda2
        //
        this.lb_Ayuda2.Name = "lb_Ayuda2";
        this.lb_Ayuda2.Text = "Convierte el video al formato deseado. MP3 extrae únicamente el audio. Por defecto, se descargan en formato MP4.";
        this.lb_Ayuda2.Font = new System.Drawing.Font("Roboto", 7F);
        this.lb_Ayuda2.Size = new System.Drawing.Size(217, 40);
        this.lb_Ayuda2.Location = new System.Drawing.Point(0, 4);
        //
        // panel_TituloReal
        //
        this.panel_TituloReal.Name = "panel_TituloReal";
        this.panel_TituloReal.Size = new System.Drawing.Size(218, 25);
        this.panel_TituloReal.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
        this.panel_TituloReal.Location = new System.Drawing.Point(3, 177);
        this.panel_TituloReal.Controls.Add(this.check_TituloReal);
        this.panel_TituloReal.Controls.Add(this.lb_Desplegar3);
        //
        // check_TituloReal
        //
        this.check_TituloReal.Name = "check_TituloReal";
        this.check_TituloReal.Text = "Título Real";
        this.check_TituloReal.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.check_TituloReal.ForeColor = System.Drawing.Color.White;
        this.check_TituloReal.Size = new System.Drawing.Size(145, 21);
        this.check_TituloReal.Location = new System.Drawing.Point(10, 2);
        this.check_TituloReal.TabIndex = 4;
        this.check_TituloReal.TabStop = true;
        this.check_TituloReal.Cursor = Cursors.Hand;
        //
        // lb_Desplegar3
        //
        this.lb_Desplegar3.Name = "lb_Desplegar3";
        this.lb_Desplegar3.Text = "▶";
        this.lb_Desplegar3.Font = new System.Drawing.Font("Segoe UI Variable Display", 10F, System.Drawing.FontStyle.Bold);
        this.lb_Desplegar3.ForeColor = System.Drawing.ColorTranslator.FromHtml("#1b2f45");
        this.lb_Desplegar3.AutoSize = true;
        this.lb_Desplegar3.Location = new System.Drawing.Point(186, 2);
        //
        // panel_TituloReal2
        //
        this.panel_TituloReal2.Name = "panel_TituloReal2";
        this.panel_TituloReal2.Size = new System.Drawing.Size(218, 48);
        this.panel_TituloReal2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
        this.panel_TituloReal2.Location = new System.Drawing.Point(3, 202);
        this.panel_TituloReal2.Visible = false;
        this.panel_TituloReal2.Controls.Add(this.lb_Ayuda3);
        //
        // lb_Ayuda3
        //
        this.lb_Ayuda3.Name = "lb_Ayuda3";
        this.lb_Ayuda3.Text = "Utiliza el título real del video. Si el enlace corresponde a una lista, se podrán descargar todos los videos de manera autómática.";
        this.lb_Ayuda3.Font = new System.Drawing.Font("Roboto", 7F);
        this.lb_Ayuda3.Size = new System.Drawing.Size(217, 40);
        this.lb_Ayuda3.Location = new System.Drawing.Point(0, 4);
        //
        // panel_CrearCarpeta
        //
        this.panel_CrearCarpeta.Name = "panel_CrearCarpeta";
        this.panel_CrearCarpeta.Size = new System.Drawing.Size(218, 25);
        this.panel_CrearCarpeta.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
        this.panel_CrearCarpeta.Location = new System.Drawing.Point(3, 263);
        this.panel_CrearCarpeta.Controls.Add(this.check_Carpeta);
        this.panel_CrearCarpeta.Controls.Add(this.lb_Desplegar4);
        //
        // check_Carpeta
        //
        this.check_Carpeta.Name = "check_Carpeta";
        this.check_Carpeta.Text = "Crear Carpeta";
        this.check_Carpeta.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.check_Carpeta.ForeColor = System.Drawing.Color.White;
        this.check_Carpeta.Size = new System.Drawing.Size(145, 21);
        this.check_Carpeta.Location = new System.Drawing.Point(10, 2);
        this.check_Carpeta.TabIndex = 5;
        this.check_Carpeta.TabStop = true;
        this.check_Carpeta.Cursor = Cursors.Hand;
        //
        // lb_Desplegar4
        //
        this.lb_Desplegar4.Name = "lb_Desplegar4";
        this.lb_Desplegar4.Text = "▶";
        this.lb_Desplegar4.Font = new System.Drawing.Font("Segoe UI Variable Display", 10F, System.Drawing.FontStyle.Bold);
        this.lb_Desplegar4.ForeColor = System.Drawing.ColorTranslator.FromHtml("#1b2f45");
        this.lb_Desplegar4.AutoSize = true;
        this.lb_Desplegar4.Location = new System.Drawing.Point(186, 2);
        //
        // panel_CrearCarpeta2
        //
        this.panel_CrearCarpeta2.Name = "panel_CrearCarpeta2";
        this.panel_CrearCarpeta2.Size = new System.Drawing.Size(218, 48);
        this.panel_CrearCarpeta2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
        this.panel_CrearCarpeta2.Location = new System.Drawing.Point(3, 288);
        this.panel_CrearCarpeta2.Visible = false;
        this.panel_CrearCarpeta2.Controls.Add(this.lb_Ayuda4);
        //
        // lb_Ayuda4
        //
        this.lb_Ayuda4.Name = "lb_Ayuda4";
        this.lb_Ayuda4.Text = "Crea una carpeta con el \"Nombre de Archivo\" facilitado y almacena el video en ella. Sólo es válido para títulos de destino personalizados.";
        this.lb_Ayuda4.Font = new System.Drawing.Font("Roboto", 7F);
        this.lb_Ayuda4.Size = new System.Drawing.Size(217, 40);
        this.lb_Ayuda4.Location = new System.Drawing.Point(0, 4);
        //
        // panel_Sencillo
        //
        this.panel_Sencillo.Name = "panel_Sencillo";
        this.panel_Sencillo.Size = new System.Drawing.Size(218, 25);
        this.panel_Sencillo.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
        this.panel_Sencillo.Location = new System.Drawing.Point(3, 349);
        this.panel_Sencillo.Controls.Add(this.check_Sencillo);
        this.panel_Sencillo.Controls.Add(this.lb_Desplegar5);
        //
        // check_Sencillo
        //
        this.check_Sencillo.Name = "check_Sencillo";
        this.check_Sencillo.Text = "Modo Sencillo";
        this.check_Sencillo.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.check_Sencillo.ForeColor = System.Drawing.Color.White;
        this.check_Sencillo.Size = new System.Drawing.Size(145, 21);
        this.check_Sencillo.Location = new System.Drawing.Point(10, 2);
        this.check_Sencillo.TabIndex = 6;
        this.check_Sencillo.TabStop = true;
        this.check_Sencillo.Cursor = Cursors.Hand;
        this.check_Sencillo.Enabled = false;
        //
        // lb_Desplegar5
        //
        this.lb_Desplegar5.Name = "lb_Desplegar5";
        this.lb_Desplegar5.Text = "▶";
        this.lb_Desplegar5.Font = new System.Drawing.Font("Segoe UI Variable Display", 10F, System.Drawing.FontStyle.Bold);
        this.lb_Desplegar5.ForeColor = System.Drawing.ColorTranslator.FromHtml("#1b2f45");
        this.lb_Desplegar5.AutoSize = true;
        this.lb_Desplegar5.Location = new System.Drawing.Point(186, 2);
        //
        // panel_Sencillo2
        //
        this.panel_Sencillo2.Name = "panel_Sencillo2";
        this.panel_Sencillo2.Size = new System.Drawing.Size(218, 48);
        this.panel_Sencillo2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
        this.panel_Sencillo2.Location = new System.Drawing.Point(3, 374);
        this.panel_Sencillo2.Visible = false;
        this.panel_Sencillo2.Controls.Add(this.lb_Ayuda5);
        //
        // lb_Ayuda5
        //
        this.lb_Ayuda5.Name = "lb_Ayuda5";
        this.lb_Ayuda5.Text = "Cambia al Modo Sencillo de la aplicación. Próximamente.";
        this.lb_Ayuda5.Font = new System.Drawing.Font("Roboto", 7F);
        this.lb_Ayuda5.Size = new System.Drawing.Size(217, 40);
        this.lb_Ayuda5.Location = new System.Drawing.Point(0, 4);
        // 
        // gb_Formatos
        //
        this.gb_Formatos.Name = "gb_Formatos";
        this.gb_Formatos.Text = "FORMATO DE SALIDA";
        this.gb_Formatos.Font = new System.Drawing.Font("Segoe UI Variable Display", 14F, System.Drawing.FontStyle.Bold);
        this.gb_Formatos.ForeColor = System.Drawing.Color.White;
        this.gb_Formatos.Size = new System.Drawing.Size(400, 60);
        this.gb_Formatos.Location = new System.Drawing.Point(10, 190);
        this.gb_Formatos.Controls.Add(this.radio_MKV);
        this.gb_Formatos.Controls.Add(this.radio_WEBM);
        this.gb_Formatos.Controls.Add(this.radio_MP4);
        this.gb_Formatos.Controls.Add(this.radio_MP3);
        // 
        // radio_MKV
        //
        this.radio_MKV.Name = "radio_MKV";
        this.radio_MKV.Text = "MKV";
        this.radio_MKV.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.radio_MKV.Size = new System.Drawing.Size(56, 21);
        this.radio_MKV.Location = new System.Drawing.Point(39, 28);
        this.radio_MKV.TabIndex = 7;
        this.radio_MKV.TabStop = true;
        this.radio_MKV.Cursor = Cursors.Hand;
        //
        // radio_WEBM
        //
        this.radio_WEBM.Name = "radio_WEBM";
        this.radio_WEBM.Text = "WEBM";
        this.radio_WEBM.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.radio_WEBM.Size = new System.Drawing.Size(67, 21);
        this.radio_WEBM.Location = new System.Drawing.Point(131, 28);
        this.radio_WEBM.TabIndex = 8;
        this.radio_WEBM.TabStop = true;
        this.radio_WEBM.Cursor = Cursors.Hand;
        //
        // radio_MP4
        //
        this.radio_MP4.Name = "radio_MP4";
        this.radio_MP4.Text = "MP4";
        this.radio_MP4.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.radio_MP4.Size = new System.Drawing.Size(55, 21);
        this.radio_MP4.Location = new System.Drawing.Point(227, 28);
        this.radio_MP4.TabIndex = 9;
        this.radio_MP4.TabStop = true;
        this.radio_MP4.Checked = true;
        this.radio_MP4.Cursor = Cursors.Hand;
        //
        // radio_MP3
        //
        this.radio_MP3.Name = "radio_MP3";
        this.radio_MP3.Text = "MP3";
        this.radio_MP3.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
        this.radio_MP3.Size = new System.Drawing.Size(55, 21);
        this.radio_MP3.Location = new System.Drawing.Point(308, 28);
        this.radio_MP3.TabIndex = 10;
        this.radio_MP3.TabStop = true;
        this.radio_MP3.Cursor = Cursors.Hand;
        // 
        // bt_Limpiar
        //
        this.bt_Limpiar.Name = "bt_Limpiar";
        this.bt_Limpiar.BackgroundImage = global::YT_Downloader.Properties.Resources.binIcon;
        this.bt_Limpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_Limpiar.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_Limpiar.Size = new System.Drawing.Size(40, 40);
        this.bt_Limpiar.Location = new System.Drawing.Point(10, 260);
        this.bt_Limpiar.TabIndex = 11;
        this.bt_Limpiar.TabStop = true;
        this.bt_Limpiar.Cursor = Cursors.Hand;
        //
        // bt_CarpetaDownloads
        //
        this.bt_CarpetaDownloads.Name = "bt_CarpetaDownloads";
        this.bt_CarpetaDownloads.BackgroundImage = global::YT_Downloader.Properties.Resources.folderIcon;
        this.bt_CarpetaDownloads.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_CarpetaDownloads.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_CarpetaDownloads.Size = new System.Drawing.Size(40, 40);
        this.bt_CarpetaDownloads.Location = new System.Drawing.Point(57, 260);
        this.bt_CarpetaDownloads.TabIndex = 12;
        this.bt_CarpetaDownloads.TabStop = true;
        this.bt_CarpetaDownloads.Cursor = Cursors.Hand;
        //
        // bt_ButtonSearch1
        //
        this.bt_ButtonSearch1.Name = "bt_ButtonSearch1";
        this.bt_ButtonSearch1.BackgroundImage = global::YT_Downloader.Properties.Resources.filmaffinityicon;
        this.bt_ButtonSearch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_ButtonSearch1.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_ButtonSearch1.Size = new System.Drawing.Size(40, 40);
        this.bt_ButtonSearch1.Location = new System.Drawing.Point(117, 260);
        this.bt_ButtonSearch1.TabIndex = 13;
        this.bt_ButtonSearch1.TabStop = true;
        this.bt_ButtonSearch1.Enabled = false;
        this.bt_ButtonSearch1.Cursor = Cursors.Hand;
        //
        // bt_ButtonSearch2
        //
        this.bt_ButtonSearch2.Name = "bt_ButtonSearch2";
        this.bt_ButtonSearch2.BackgroundImage = global::YT_Downloader.Properties.Resources.youtubeicon;
        this.bt_ButtonSearch2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_ButtonSearch2.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_ButtonSearch2.Size = new System.Drawing.Size(40, 40);
        this.bt_ButtonSearch2.Location = new System.Drawing.Point(164, 260);
        this.bt_ButtonSearch2.TabIndex = 14;
        this.bt_ButtonSearch2.TabStop = true;
        this.bt_ButtonSearch2.Enabled = false;
        this.bt_ButtonSearch2.Cursor = Cursors.Hand;
        //
        // bt_ButtonSearch3
        //
        this.bt_ButtonSearch3.Name = "bt_ButtonSearch3";
        this.bt_ButtonSearch3.BackgroundImage = global::YT_Downloader.Properties.Resources.imdbicon;
        this.bt_ButtonSearch3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.bt_ButtonSearch3.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_ButtonSearch3.Size = new System.Drawing.Size(40, 40);
        this.bt_ButtonSearch3.Location = new System.Drawing.Point(211, 260);
        this.bt_ButtonSearch3.TabIndex = 15;
        this.bt_ButtonSearch3.TabStop = true;
        this.bt_ButtonSearch3.Enabled = false;
        this.bt_ButtonSearch3.Cursor = Cursors.Hand;
        //
        // bt_Analizar
        //
        this.bt_Analizar.Name = "bt_Analizar";
        this.bt_Analizar.Text = "ANALIZAR";
        this.bt_Analizar.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F, System.Drawing.FontStyle.Bold);
        this.bt_Analizar.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_Analizar.ForeColor = System.Drawing.Color.Black;
        this.bt_Analizar.Size = new System.Drawing.Size(140, 40);
        this.bt_Analizar.Location = new System.Drawing.Point(363, 260);
        this.bt_Analizar.TabIndex = 16;
        this.bt_Analizar.TabStop = true;
        this.bt_Analizar.Enabled = false;
        this.bt_Analizar.Cursor = Cursors.Hand;
        //
        // bt_Descargar
        //
        this.bt_Descargar.Name = "bt_Descargar";
        this.bt_Descargar.Text = "DESCARGAR";
        this.bt_Descargar.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F, System.Drawing.FontStyle.Bold);
        this.bt_Descargar.BackColor = System.Drawing.SystemColors.ControlLight;
        this.bt_Descargar.ForeColor = System.Drawing.Color.Black;
        this.bt_Descargar.Size = new System.Drawing.Size(140, 40);
        this.bt_Descargar.Location = new System.Drawing.Point(510, 260);
        this.bt_Descargar.TabIndex = 17;
        this.bt_Descargar.TabStop = true;
        this.bt_Descargar.Enabled = false;
        this.bt_Descargar.Cursor = Cursors.Hand;
        // 
        // gb_Informacion
        //
        this.gb_Informacion.Name = "gb_Informacion";
        this.gb_Informacion.Text = "INFORMACIÓN DEL ENLACE";
        this.gb_Informacion.Font = new System.Drawing.Font("Segoe UI Variable Display", 14F, System.Drawing.FontStyle.Bold);
        this.gb_Informacion.BackColor = System.Drawing.Color.Transparent;
        this.gb_Informacion.ForeColor = System.Drawing.Color.Black;
        this.gb_Informacion.Size = new System.Drawing.Size(680, 250);
        this.gb_Informacion.Location = new System.Drawing.Point(10, 550);
        this.gb_Informacion.Controls.Add(this.pb_LogotipoStreaming);
        this.gb_Informacion.Controls.Add(this.richtb_Informacion);
        //
        // pb_LogotipoStreaming
        //
        this.pb_LogotipoStreaming.Name = "pb_LogotipoStreaming";
        this.pb_LogotipoStreaming.Image = global::YT_Downloader.Properties.Resources.logoblank;
        this.pb_LogotipoStreaming.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.pb_LogotipoStreaming.BackColor = System.Drawing.Color.Transparent;
        this.pb_LogotipoStreaming.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.pb_LogotipoStreaming.Size = new System.Drawing.Size(120, 65);
        this.pb_LogotipoStreaming.Location = new System.Drawing.Point(530, 52);
        this.pb_LogotipoStreaming.Visible = false;
        //
        // richtb_Informacion
        //
        this.richtb_Informacion.Name = "richtb_Informacion";
        this.richtb_Informacion.Font = new System.Drawing.Font("Segoe UI Variable Display", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte) (0)));
        this.richtb_Informacion.BackColor = System.Drawing.ColorTranslator.FromHtml("#99b4d1");
        this.richtb_Informacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.richtb_Informacion.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
        this.richtb_Informacion.DetectUrls = false;
        this.richtb_Informacion.ReadOnly = true;
        this.richtb_Informacion.Size = new System.Drawing.Size(620, 163);
        this.richtb_Informacion.Location = new System.Drawing.Point(30, 52);
        // 
        // gb_Estado
        //
        this.gb_Estado.Name = "gb_Estado";
        this.gb_Estado.Text = "ESTADO";
        this.gb_Estado.Font = new System.Drawing.Font("Segoe UI Variable Display", 14F, System.Drawing.FontStyle.Bold);
        this.gb_Estado.BackColor = System.Drawing.Color.Transparent;
        this.gb_Estado.ForeColor = System.Drawing.Color.Black;
        this.gb_Estado.Size = new System.Drawing.Size(680, 80);
        this.gb_Estado.Location = new System.Drawing.Point(10, 810);
        this.gb_Estado.Visible = false;
        this.gb_Estado.Controls.Add(this.lb_Estado);
        //
        // lb_Estado
        //
        this.lb_Estado.Name = "lb_Estado";
        this.lb_Estado.Font = new System.Drawing.Font("Segoe UI Variable Display", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte) (0)));
        this.lb_Estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.lb_Estado.Size = new System.Drawing.Size(660, 45);
        this.lb_Estado.Location = new System.Drawing.Point(10, 23);
        // 
        // Fr_Programa
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.SystemColors.ActiveCaption;
        this.ClientSize = new System.Drawing.Size(700, 900);
        this.Controls.Add(this.menuNavegador);
        this.Controls.Add(this.pb_Logo);
        this.Controls.Add(this.panel_Opciones);
        this.Controls.Add(this.gb_Informacion);
        this.Controls.Add(this.gb_Estado);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuNavegador;
        this.MaximizeBox = false;
        this.Name = "Fr_Programa";
        this.menuNavegador.ResumeLayout(false);
        this.menuNavegador.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_Logo)).EndInit();
        this.panel_Opciones.ResumeLayout(false);
        this.gb_Datos.ResumeLayout(false);
        this.gb_Datos.PerformLayout();
        this.gb_Opciones.ResumeLayout(false);
        this.flow_Opciones.ResumeLayout(false);
        this.panel_Trailer.ResumeLayout(false);
        this.panel_Trailer.PerformLayout();
        this.panel_Trailer2.ResumeLayout(false);
        this.panel_Convertir.ResumeLayout(false);
        this.panel_Convertir.PerformLayout();
        this.panel_Convertir2.ResumeLayout(false);
        this.panel_TituloReal.ResumeLayout(false);
        this.panel_TituloReal.PerformLayout();
        this.panel_TituloReal2.ResumeLayout(false);
        this.panel_CrearCarpeta.ResumeLayout(false);
        this.panel_CrearCarpeta.PerformLayout();
        this.panel_CrearCarpeta2.ResumeLayout(false);
        this.panel_Sencillo.ResumeLayout(false);
        this.panel_Sencillo.PerformLayout();
        this.panel_Sencillo2.ResumeLayout(false);
        this.gb_Formatos.ResumeLayout(false);
        this.gb_Formatos.PerformLayout();
        this.gb_Informacion.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pb_LogotipoStreaming)).EndInit();
        this.gb_Estado.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
