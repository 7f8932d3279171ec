/*
 * Fetches the list of supported platforms from the API, splits each newline-separated field into
 * parallel arrays, and combines them row by row into Plataforma objects. These objects fill two
 * read-only grids, one for normal content and one for adult content. The constructor sets the
 * localized texts and then starts Compatibilidades without awaiting it, so the grids fill in only
 * after the request completes. After binding, ActualizarEtiquetas localizes the headers, aligns
 * the columns and colours each status cell. The arrays and ultimaRev are written by the request
 * step and read by the row building and label update that follow it.
 */
using System.Data;
using System.Drawing.Drawing2D;
using System.Text.Json;
using System.Windows.Forms;
using YT_Downloader.Estilos;

namespace YT_Downloader
{
    /// <summary>
    /// Formulario que gestiona la visualización de las compatibilidades de plataformas,
    /// ya sea contenido normal o contenido adulto.
    /// </summary>
    public class Fr_Compatibilidades : Form
    {
        /// <summary>
        /// Constructor sobrecargado.
        /// </summary>
        public Fr_Compatibilidades() : this(string.Empty)
        {
        }

        #region Atributos
        /// <summary>
        /// Diccionario que contiene los textos del archivo de idiomas.
        /// </summary>
        private readonly Dictionary<string, string> diccionarioCompatibilidades = Operaciones.SolicitarDiccionario(Datos.Diccionario, "Compatibilidades");
        /// <summary>
        /// Fecha de la última revisión de compatibilidades.
        /// </summary>
        private string ultimaRev = "Error de conexión";
        /// <summary>
        /// Lista de plataformas con contenido normal.
        /// </summary>
        private string[] normales = [];
        /// <summary>
        /// Estado de compatibilidad para plataformas normales.
        /// </summary>
        private string[] normalesCompatibles = [];
        /// <summary>
        /// Estado de streaming para plataformas normales.
        /// </summary>
        private string[] normalesStreaming = [];
        /// <summary>
        /// Lista de plataformas con contenido adulto.
        /// </summary>
        private string[] adultas = [];
        /// <summary>
        /// Estado de compatibilidad para plataformas adultas.
        /// </summary>
        private string[] adultasCompatibles = [];
        /// <summary>
        /// Estado de streaming para plataformas adultas.
        /// </summary>
        private string[] adultasStreaming = [];

        /// <summary>
        /// La versión de yt-dlp en uso.
        /// </summary>
        private readonly string version;

        /// <summary>
        /// Indica si la ventana estaba minimizada.
        /// </summary>
        private bool _ventanaEstabaMinimizada;

        /// <summary>
        /// Lista de plataformas normales.
        /// </summary>
        private readonly List<Plataforma> plataformasNormales = [];
        /// <summary>
        /// Lista de plataformas adultas.
        /// </summary>
        private readonly List<Plataforma> plataformasAdultas = [];
        #endregion

        #region Constructor
        /// <summary>
        /// Clase para construir la ventana de compatibilidades.
        /// </summary>
        /// <param name="version">Versión de yt-dlp.</param>
        public Fr_Compatibilidades(string version)
        {
            // Kept only for the yt-dlp label written in ActualizarEtiquetas.
            this.version = version;
            // Must run before the text assignments below, because the controls stay null until
            // InitializeComponent creates them.
            InitializeComponent();
            // Drawing goes through an off-screen buffer, which reduces flicker when OnPaint fills
            // the whole client area with the gradient.
            DoubleBuffered = true;

            StartPosition = FormStartPosition.CenterParent;
            // The window title joins the app name, its version and the localized title, for
            // example "App 1.0 - Compatibilities".
            Text = $@"{Datos.appName} {Datos.appVersion} - {diccionarioCompatibilidades["Fr_Compatibilidades"]}";
            gb_Compatibilidades.Text = diccionarioCompatibilidades["gb_Compatibilidades"];
            lb_Normales.Text = diccionarioCompatibilidades["lb_Normales"];
            lb_Adultas.Text = diccionarioCompatibilidades["lb_Adultas"];
            bt_Cerrar.Text = diccionarioCompatibilidades["bt_Cerrar"];

            // The task is discarded, so the constructor returns while the request is still pending
            // and the grids stay empty until it finishes.
            _ = Compatibilidades();
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Procesa la lista de compatibilidades obtenidas desde la API, y las muestra en pantalla.
        /// </summary>
        private async Task Compatibilidades()
        {
            // Form-encoded request body carrying the app token and the "listcomp" operation.
            FormUrlEncodedContent content = new([
              new KeyValuePair<string, string>("apptoken", Datos.token),
              new KeyValuePair<string, string>("operation", "listcomp")
            ]);

            // If a property is missing, is not a string, or the request throws, the error goes to
            // Errores.ManejarErrores. The arrays not yet assigned keep their empty defaults, and
            // ultimaRev stays "Error de conexión".
            try
            {
                using JsonDocument jsonDocument = await OperacionesAPI.ConsultarDatosSinError(content);

                // Each field holds one entry per line, so "A\nB" becomes ["A", "B"]. A JSON null
                // falls back to a one-element array, so the name column shows the fallback text
                // and the status columns show "?".
                normales = jsonDocument.RootElement.GetProperty("normalplattform").GetString()?.Split("\n")
                    ?? "Error de conexión".Split("\n");
                normalesCompatibles = jsonDocument.RootElement.GetProperty("normalcompatibility").GetString()?.Split("\n")
                    ?? "?".Split("\n");
                normalesStreaming = jsonDocument.RootElement.GetProperty("normalstreaming").GetString()?.Split("\n")
                    ?? "?".Split("\n");
                adultas = jsonDocument.RootElement.GetProperty("adultplattform").GetString()?.Split("\n")
                    ?? "Error de conexión".Split("\n");
                adultasCompatibles = jsonDocument.RootElement.GetProperty("adultcompatibility").GetString()?.Split("\n")
                    ?? "?".Split("\n");
                adultasStreaming = jsonDocument.RootElement.GetProperty("adultstreaming").GetString()?.Split("\n")
                    ?? "?".Split("\n");
                // Revision date shown in the header label, with the same fallback text when the
                // value is null.
                ultimaRev = jsonDocument.RootElement.GetProperty("listdate").GetString()
                    ?? "Error de conexión";
            }
            catch (Exception ex) { Errores.ManejarErrores(ex); }

            // Rows are built only up to the shortest of the three arrays. For example, 3 names, 3
            // compatibility values and 2 streaming values give 2 rows, and the third name is
            // dropped. An array left empty by a failure yields 0 rows.
            int normalesLen = Math.Min(normales.Length, Math.Min(normalesCompatibles.Length, normalesStreaming.Length));
            for (int i = 0; i < normalesLen; i++)
            {
                plataformasNormales.Add(new Plataforma(normales[i], normalesCompatibles[i], normalesStreaming[i]));
            }
            // Same truncation rule as above, applied to the adult lists.
            int adultasLen = Math.Min(adultas.Length, Math.Min(adultasCompatibles.Length, adultasStreaming.Length));
            for (int i = 0; i < adultasLen; i++)
            {
                plataformasAdultas.Add(new Plataforma(adultas[i], adultasCompatibles[i], adultasStreaming[i]));
            }
            // Runs on both success and failure, so the labels and grids are always updated with
            // whatever data was collected.
            ActualizarEtiquetas();
        }

        /// <summary>
        /// Actualiza los valores de las tablas y los textos a mostrar en el formulario.
        /// </summary>
        private void ActualizarEtiquetas()
        {
            // Shows the localized caption, then a line break, then the revision date or the
            // fallback text.
            lb_Compatibilidades.Text = $"{diccionarioCompatibilidades["lb_Compatibilidades"]}:\n{ultimaRev}";
            lb_ytdlp.Text = $"yt-dlp v{version}";

            // Replaces the designer's bs_Plataforma binding with the filled lists. A plain List
            // does not notify the grid of changes, so the binding happens only after every row has
            // been added.
            dataNormales.DataSource = plataformasNormales;
            dataAdultas.DataSource = plataformasAdultas;

            // Both calls need the columns and bound rows to exist, and colouring reads the cell
            // values, so they come after the DataSource assignment.
            AplicarIdioma();
            CargarEstilos();
        }

        /// <summary>
        /// Aplica el idioma a los textos mostrados en las tablas en pantalla.
        /// </summary>
        private void AplicarIdioma()
        {
            // Columns are looked up by their Name, and the adult grid uses the same names with a
            // "2" suffix.
            dataNormales.Columns["col_Nombre"].HeaderText = diccionarioCompatibilidades["dataPlataforma"];
            dataNormales.Columns["col_Compatibilidad"].HeaderText = diccionarioCompatibilidades["dataCompatible"];
            dataNormales.Columns["col_Streaming"].HeaderText = diccionarioCompatibilidades["dataStreaming"];
            dataAdultas.Columns["col_Nombre2"].HeaderText = diccionarioCompatibilidades["dataPlataforma"];
            dataAdultas.Columns["col_Compatibilidad2"].HeaderText = diccionarioCompatibilidades["dataCompatible"];
            dataAdultas.Columns["col_Streaming2"].HeaderText = diccionarioCompatibilidades["dataStreaming"];
        }

        /// <summary>
        /// Carga los estilos de las tablas de compatibilidades. Esto se llama al actualizar las etiquetas.
        /// </summary>
        private void CargarEstilos()
        {
            // The name column is left-aligned and the two status columns are centred, overriding
            // the grid's left-aligned default cell style.
            dataNormales.Columns["col_Nombre"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataNormales.Columns["col_Compatibilidad"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataNormales.Columns["col_Streaming"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataAdultas.Columns["col_Nombre2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataAdultas.Columns["col_Compatibilidad2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataAdultas.Columns["col_Streaming2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Only the two status columns of each grid are coloured; the name columns keep the
            // default black text.
            CambiarColorCeldas(dataNormales, "col_Compatibilidad");
            CambiarColorCeldas(dataNormales, "col_Streaming");
            CambiarColorCeldas(dataAdultas, "col_Compatibilidad2");
            CambiarColorCeldas(dataAdultas, "col_Streaming2");
        }

        /// <summary>
        /// Cambia el color de las celdas de la tabla dependiendo de si la columna está marcada como compatible o no.
        /// </summary>
        /// <param name="datos">DataGridView donde editar los colores de las celdas.</param>
        /// <param name="columna">Columna en la que editar los colores.</param>
        private static void CambiarColorCeldas(DataGridView datos, string columna)
        {
            // Iterates over rows that already exist, so rows bound later would not be coloured by
            // this call.
            foreach (DataGridViewRow row in datos.Rows)
            {
                DataGridViewCell cell = row.Cells[columna];
                // A null cell value becomes an empty string, which then falls through to red.
                string value = cell.Value?.ToString() ?? string.Empty;
                // Green only when the text contains the check mark followed by the emoji variation
                // selector U+FE0F. A bare check mark, "?" or any other text turns red.
                cell.Style.ForeColor = value.Contains("✔\uFE0F") ? Color.Green : Color.Red;
            }
        }
        #endregion

        #region Eventos de formulario y controles
        #region Eventos de paneles y demás contenedores
        /// <summary>
        /// Pinta el fondo del formulario.
        /// </summary>
        /// <param name="e">EventHandler por defecto</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // LinearGradientBrush cannot be built from an empty rectangle, so painting the
            // gradient is skipped when the client area has no size.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using LinearGradientBrush brush = new(ClientRectangle,
                ColorTranslator.FromHtml("#4682B4"), ColorTranslator.FromHtml("#99B4D1"), LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            // Called after the fill so that base painting and any Paint handlers draw on top of
            // the gradient.
            base.OnPaint(e);
        }

        /// <summary>
        /// Elimina la selección de la celda al pinchar sobre ella.
        /// </summary>
        /// <param name="sender">DataGridView</param>
        /// <param name="e">EventHandler por defecto</param>
        private void SeleccionarFila(object sender, EventArgs e)
        {
            // Wired to SelectionChanged on both grids, so any selection is removed as soon as it
            // appears and no row stays highlighted.
            if (sender is DataGridView dgv)
            {
                dgv.ClearSelection();
            }
        }
        #endregion

        #region Eventos de los controles
        /// <summary>
        /// Cierra la ventana de compatibilidades y vuelve al formulario principal.
        /// </summary>
        /// <param name="sender">Control que activa el evento</param>
        /// <param name="e">EventHandler por defecto</param>
        private void CerrarVentana(object sender, EventArgs e) => Close();
        #endregion

        #region Eventos de formulario desktop
        /// <summary>
        /// Redibuja pantalla cuando el formulario estaba minimizado.
        /// </summary>
        /// <param name="e">EventHandler por defecto.</param>
        protected override void OnResize(EventArgs e)
        {
            // The base handler runs first so that WindowState already reflects the new state when
            // it is checked.
            base.OnResize(e);
            // Forces a repaint of the form and its children when it returns from minimized,
            // because the gradient background may not be redrawn otherwise.
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                Invalidate(true);
            }
            // Recorded after the check so that the next resize compares against the previous
            // state.
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }
        #endregion
        #endregion

        #region Código generado por el Diseñador
        /// <summary>
        /// The designer fields start as null! and are assigned in InitializeComponent before any
        /// other use.
        /// </summary>
        private System.ComponentModel.IContainer components = null!;
        private BotonRedondeado bt_Cerrar = null!;
        private GroupBox gb_Compatibilidades = null!;
        private Label lb_Adultas = null!;
        private Label lb_Normales = null!;
        private Label lb_ytdlp = null!;
        private Label lb_Compatibilidades = null!;
        private DataGridView dataNormales = null!;
        private BindingSource bs_Plataforma = null!;
        private DataGridView dataAdultas = null!;
        private DataGridViewTextBoxColumn col_Nombre2 = null!;
        private DataGridViewTextBoxColumn col_Compatibilidad2 = null!;
        private DataGridViewTextBoxColumn col_Streaming2 = null!;
        private DataGridViewTextBoxColumn col_Nombre = null!;
        private DataGridViewTextBoxColumn col_Compatibilidad = null!;
        private DataGridViewTextBoxColumn col_Streaming = null!;

        /// <summary>
        /// Libera los recursos utilizados.
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns bs_Plataforma, so disposing the container releases that binding
            // source as well.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inicializa los controles del formulario.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_Compatibilidades));
            bt_Cerrar = new BotonRedondeado();
            gb_Compatibilidades = new GroupBox();
            dataAdultas = new DataGridView();
            col_Nombre2 = new DataGridViewTextBoxColumn();
            col_Compatibilidad2 = new DataGridViewTextBoxColumn();
            col_Streaming2 = new DataGridViewTextBoxColumn();
            bs_Plataforma = new BindingSource(components);
            dataNormales = new DataGridView();
            col_Nombre = new DataGridViewTextBoxColumn();
            col_Compatibilidad = new DataGridViewTextBoxColumn();
            col_Streaming = new DataGridViewTextBoxColumn();
            lb_Compatibilidades = new Label();
            lb_ytdlp = new Label();
            lb_Adultas = new Label();
            lb_Normales = new Label();
            gb_Compatibilidades.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataAdultas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bs_Plataforma).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataNormales).BeginInit();
            SuspendLayout();
            // 
            // bt_Cerrar
            // 
            bt_Cerrar.Font = Datos.RobotoCondensedBold9;
            bt_Cerrar.Location = new Point(270, 659);
            bt_Cerrar.Name = "bt_Cerrar";
            bt_Cerrar.Size = new Size(110, 40);
            bt_Cerrar.TabIndex = 16;
            bt_Cerrar.Text = "CERRAR";
            bt_Cerrar.Click += CerrarVentana;
            // 
            // gb_Compatibilidades
            // 
            gb_Compatibilidades.BackColor = Color.Transparent;
            gb_Compatibilidades.Controls.Add(dataAdultas);
            gb_Compatibilidades.Controls.Add(dataNormales);
            gb_Compatibilidades.Controls.Add(lb_Compatibilidades);
            gb_Compatibilidades.Controls.Add(lb_ytdlp);
            gb_Compatibilidades.Controls.Add(lb_Adultas);
            gb_Compatibilidades.Controls.Add(lb_Normales);
            gb_Compatibilidades.Font = Datos.SegoeUIBold14;
            gb_Compatibilidades.ForeColor = Color.White;
            gb_Compatibilidades.Location = new Point(12, 12);
            gb_Compatibilidades.Name = "gb_Compatibilidades";
            gb_Compatibilidades.Size = new Size(610, 641);
            gb_Compatibilidades.TabIndex = 17;
            gb_Compatibilidades.TabStop = false;
            gb_Compatibilidades.Text = "LISTA DE COMPATIBILIDADES";
            // 
            // dataAdultas
            // 
            dataAdultas.AllowUserToAddRows = false;
            dataAdultas.AllowUserToDeleteRows = false;
            dataAdultas.AllowUserToResizeColumns = false;
            dataAdultas.AllowUserToResizeRows = false;
            dataAdultas.AutoGenerateColumns = false;
            dataAdultas.BackgroundColor = ColorTranslator.FromHtml("#4682B4");
            dataAdultas.BorderStyle = BorderStyle.None;
            dataAdultas.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dataAdultas.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.SteelBlue;
            dataGridViewCellStyle1.Font = Datos.RobotoCondensedBold8;
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataAdultas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataAdultas.ColumnHeadersHeight = 30;
            dataAdultas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataAdultas.Columns.AddRange(new DataGridViewColumn[] { col_Nombre2, col_Compatibilidad2, col_Streaming2 });
            dataAdultas.DataSource = bs_Plataforma;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = Datos.RobotoCondensedRegular8;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataAdultas.DefaultCellStyle = dataGridViewCellStyle2;
            dataAdultas.EnableHeadersVisualStyles = false;
            dataAdultas.Location = new Point(312, 121);
            dataAdultas.MultiSelect = false;
            dataAdultas.Name = "dataAdultas";
            dataAdultas.ReadOnly = true;
            dataAdultas.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = Datos.RobotoCondensedRegular9;
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataAdultas.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataAdultas.RowHeadersVisible = false;
            dataAdultas.ScrollBars = ScrollBars.Vertical;
            dataAdultas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataAdultas.Size = new Size(292, 480);
            dataAdultas.TabIndex = 18;
            dataAdultas.SelectionChanged += SeleccionarFila;
            // 
            // col_Nombre2
            // 
            col_Nombre2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Nombre2.DataPropertyName = "Nombre";
            col_Nombre2.HeaderText = "PLATAFORMA";
            col_Nombre2.Name = "col_Nombre2";
            col_Nombre2.ReadOnly = true;
            col_Nombre2.Resizable = DataGridViewTriState.False;
            // 
            // col_Compatibilidad2
            // 
            col_Compatibilidad2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Compatibilidad2.DataPropertyName = "Compatibilidad";
            col_Compatibilidad2.HeaderText = "COMPATIBLE";
            col_Compatibilidad2.Name = "col_Compatibilidad2";
            col_Compatibilidad2.ReadOnly = true;
            col_Compatibilidad2.Resizable = DataGridViewTriState.False;
            col_Compatibilidad2.Width = 85;
            // 
            // col_Streaming2
            // 
            col_Streaming2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Streaming2.DataPropertyName = "Streaming";
            col_Streaming2.HeaderText = "STREAMING";
            col_Streaming2.Name = "col_Streaming2";
            col_Streaming2.ReadOnly = true;
            col_Streaming2.Resizable = DataGridViewTriState.False;
            col_Streaming2.Width = 85;
            // 
            // bs_Plataforma
            // 
            bs_Plataforma.DataSource = typeof(Plataforma);
            // 
            // dataNormales
            // 
            dataNormales.AllowUserToAddRows = false;
            dataNormales.AllowUserToDeleteRows = false;
            dataNormales.AllowUserToResizeColumns = false;
            dataNormales.AllowUserToResizeRows = false;
            dataNormales.AutoGenerateColumns = false;
            dataNormales.BackgroundColor = ColorTranslator.FromHtml("#4682B4");
            dataNormales.BorderStyle = BorderStyle.None;
            dataNormales.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dataNormales.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = Color.SteelBlue;
            dataGridViewCellStyle4.Font = Datos.RobotoCondensedBold8;
            dataGridViewCellStyle4.ForeColor = Color.White;
            dataGridViewCellStyle4.SelectionBackColor = Color.SteelBlue;
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            dataNormales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataNormales.ColumnHeadersHeight = 30;
            dataNormales.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataNormales.Columns.AddRange(new DataGridViewColumn[] { col_Nombre, col_Compatibilidad, col_Streaming });
            dataNormales.DataSource = bs_Plataforma;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.Font = Datos.RobotoCondensedRegular8;
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
            dataNormales.DefaultCellStyle = dataGridViewCellStyle5;
            dataNormales.EnableHeadersVisualStyles = false;
            dataNormales.Location = new Point(6, 121);
            dataNormales.MultiSelect = false;
            dataNormales.Name = "dataNormales";
            dataNormales.ReadOnly = true;
            dataNormales.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = Color.White;
            dataGridViewCellStyle6.Font = Datos.RobotoCondensedRegular9;
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = Color.White;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            dataNormales.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataNormales.RowHeadersVisible = false;
            dataNormales.ScrollBars = ScrollBars.Vertical;
            dataNormales.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataNormales.Size = new Size(292, 480);
            dataNormales.TabIndex = 17;
            dataNormales.SelectionChanged += SeleccionarFila;
            // 
            // col_Nombre
            // 
            col_Nombre.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Nombre.DataPropertyName = "Nombre";
            col_Nombre.HeaderText = "PLATAFORMA";
            col_Nombre.Name = "col_Nombre";
            col_Nombre.ReadOnly = true;
            col_Nombre.Resizable = DataGridViewTriState.False;
            // 
            // col_Compatibilidad
            // 
            col_Compatibilidad.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Compatibilidad.DataPropertyName = "Compatibilidad";
            col_Compatibilidad.HeaderText = "COMPATIBLE";
            col_Compatibilidad.Name = "col_Compatibilidad";
            col_Compatibilidad.ReadOnly = true;
            col_Compatibilidad.Resizable = DataGridViewTriState.False;
            col_Compatibilidad.Width = 85;
            // 
            // col_Streaming
            // 
            col_Streaming.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Streaming.DataPropertyName = "Streaming";
            col_Streaming.HeaderText = "STREAMING";
            col_Streaming.Name = "col_Streaming";
            col_Streaming.ReadOnly = true;
            col_Streaming.Resizable = DataGridViewTriState.False;
            col_Streaming.Width = 85;
            // 
            // lb_Compatibilidades
            // 
            lb_Compatibilidades.Font = Datos.RobotoCondensedRegular10;
            lb_Compatibilidades.ForeColor = Color.White;
            lb_Compatibilidades.Location = new Point(6, 32);
            lb_Compatibilidades.Name = "lb_Compatibilidades";
            lb_Compatibilidades.Size = new Size(598, 41);
            lb_Compatibilidades.TabIndex = 11;
            lb_Compatibilidades.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lb_ytdlp
            // 
            lb_ytdlp.Font = Datos.RobotoCondensedRegular7;
            lb_ytdlp.ForeColor = Color.White;
            lb_ytdlp.Location = new Point(438, 620);
            lb_ytdlp.Name = "lb_ytdlp";
            lb_ytdlp.Size = new Size(165, 13);
            lb_ytdlp.TabIndex = 2;
            lb_ytdlp.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lb_Adultas
            // 
            lb_Adultas.Font = Datos.RobotoCondensedBold9;
            lb_Adultas.ForeColor = Color.White;
            lb_Adultas.Location = new Point(312, 85);
            lb_Adultas.Name = "lb_Adultas";
            lb_Adultas.Size = new Size(200, 20);
            lb_Adultas.TabIndex = 1;
            lb_Adultas.Text = "Contenido Adulto";
            // 
            // lb_Normales
            // 
            lb_Normales.Font = Datos.RobotoCondensedBold9;
            lb_Normales.ForeColor = Color.White;
            lb_Normales.Location = new Point(6, 85);
            lb_Normales.Name = "lb_Normales";
            lb_Normales.Size = new Size(200, 20);
            lb_Normales.TabIndex = 0;
            lb_Normales.Text = "Contenido Normal";
            // 
            // Fr_Compatibilidades
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = ColorTranslator.FromHtml("#4682B4");
            ClientSize = new Size(634, 711);
            Controls.Add(gb_Compatibilidades);
            Controls.Add(bt_Cerrar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon")!;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Fr_Compatibilidades";
            Text = "YT-Downloader - Compatibilidades";
            gb_Compatibilidades.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataAdultas).EndInit();
            ((System.ComponentModel.ISupportInitialize)bs_Plataforma).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataNormales).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
