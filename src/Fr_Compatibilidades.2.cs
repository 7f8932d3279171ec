using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Text.Json;
using YT_Downloader.Estilos;

namespace YT_Downloader
{
    public class Fr_Compatibilidades : Form
    {
        #region Variables
        private readonly string? version;
        /// <summary>
        /// Every key read from this dictionary in the constructor and in AplicarIdioma must exist,
        /// or the lookup throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, string> diccionarioCompatibilidades = Operaciones.SolicitarDiccionario(Datos.Diccionario, "Compatibilidades");
        #region Listas de Plataformas y Compatibilidad
        private string ultimaRev = "Error de conexión";
        private string[] normales = [];
        private string[] normalesCompatibles = [];
        private string[] normalesStreaming = [];
        private string[] adultas = [];
        private string[] adultasCompatibles = [];
        private string[] adultasStreaming = [];
        private readonly List<Plataforma> plataformasNormales = [];
        private readonly List<Plataforma> plataformasAdultas = [];
        #endregion

        private bool _ventanaEstabaMinimizada = false;
        #endregion

        #region Controles
        private IContainer? components = null;
        private BotonRedondeado bt_Cerrar;
        private GroupBox gb_Compatibilidades;
        private Label lb_Adultas;
        private Label lb_Normales;
        private Label lb_ytdlp;
        private Label lb_Compatibilidades;
        private DataGridView dataNormales;
        private BindingSource plataformaBindingSource;
        private DataGridView dataAdultas;
        private DataGridViewTextBoxColumn nombreColumn2;
        private DataGridViewTextBoxColumn compatibilidadColumn2;
        private DataGridViewTextBoxColumn streamingColumn2;
        private DataGridViewTextBoxColumn nombreColumn;
        private DataGridViewTextBoxColumn compatibilidadColumn;
        private DataGridViewTextBoxColumn streamingColumn;
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // A LinearGradientBrush cannot be built on a zero-width or zero-height rectangle,
            // which is what the client area becomes while minimized.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using LinearGradientBrush backgroundBrush = new(
                    ClientRectangle,
                    ColorTranslator.FromHtml("#4682B4"), // Azul medio
                    ColorTranslator.FromHtml("#99B4D1"), // Azul cielo claro
                    LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(backgroundBrush, ClientRectangle);
            }
            // Called after the fill so that Paint handlers draw on top of the gradient.
            base.OnPaint(e);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // When the window is restored from minimized, the form and its children are repainted
            // so the gradient and the transparent group box are redrawn.
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                Invalidate(true);
            }
            // Records the state for the next resize so only the change out of Minimized triggers
            // the repaint.
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }

        public Fr_Compatibilidades(string version)
        {
            this.version = version;

            InitializeComponent();
            this.DoubleBuffered = true;
            this.StartPosition = FormStartPosition.CenterParent;
            Text = $"{Datos.appName} {Datos.appVersion} - {diccionarioCompatibilidades["Fr_Compatibilidades"]}";
            gb_Compatibilidades.Text = diccionarioCompatibilidades["gb_Compatibilidades"];
            lb_Normales.Text = diccionarioCompatibilidades["lb_Normales"];
            lb_Adultas.Text = diccionarioCompatibilidades["lb_Adultas"];
            bt_Cerrar.Text = diccionarioCompatibilidades["bt_Cerrar"];

            // Not awaited, so the constructor returns once the request starts. The rest of the
            // method resumes on the UI thread after the reply, so the grids fill after the window
            // is already built.
            Compatibilidades(); // Mostrar las compatibilidades
        }

        #region Compatibilidades

        private async Task Compatibilidades()
        {
            FormUrlEncodedContent content = new(
            [
                new KeyValuePair<string, string>("apptoken", Datos.token),
                new KeyValuePair<string, string>("operation", "listcomp")
            ]);

            // If this fails, any array not yet assigned keeps its empty default and gives zero
            // rows, and ultimaRev stays "Error de conexión". A failure partway through can leave
            // one group filled and the other empty.
            try
            {
                using JsonDocument jsonDoc = await OperacionesAPI.ConsultarDatosSinError(content);
#pragma warning disable CS8602 // Desreferencia de una referencia posiblemente NULL.

                // A null string falls back to a single-element array, so this group shows one row:
                // "Error de conexión" with "?" in both status columns.
                normales = jsonDoc.RootElement.GetProperty("normalplattform").GetString()?.Split("\n") ?? ["Error de conexión"];
                normalesCompatibles = jsonDoc.RootElement.GetProperty("normalcompatibility").GetString()?.Split("\n") ?? ["?"];
                normalesStreaming = jsonDoc.RootElement.GetProperty("normalstreaming").GetString()?.Split("\n") ?? ["?"];

                adultas = jsonDoc.RootElement.GetProperty("adultplattform").GetString()?.Split("\n") ?? ["Error de conexión"];
                adultasCompatibles = jsonDoc.RootElement.GetProperty("adultcompatibility").GetString()?.Split("\n") ?? ["?"];
                adultasStreaming = jsonDoc.RootElement.GetProperty("adultstreaming").GetString()?.Split("\n") ?? ["?"];

                ultimaRev = jsonDoc.RootElement.GetProperty("listdate").GetString() ?? "Error de conexión";
#pragma warning restore CS8602 // Desreferencia de una referencia posiblemente NULL.

            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }

            // Añadir elementos a la lista
            int tamanoNormales = Math.Min(normales.Length, Math.Min(normalesCompatibles.Length, normalesStreaming.Length));
            for (int i = 0; i < tamanoNormales; i++)
            {
                plataformasNormales.Add(new Plataforma(normales[i], normalesCompatibles[i], normalesStreaming[i]));
            }

            int tamanoAdultas = Math.Min(adultas.Length, Math.Min(adultasCompatibles.Length, adultasStreaming.Length));
            for (int i = 0; i < tamanoAdultas; i++)
            {
                plataformasAdultas.Add(new Plataforma(adultas[i], adultasCompatibles[i], adultasStreaming[i]));
            }

            ActualizarEtiquetas(); // Actualizar las etiquetas
        }

        /// <summary>
        /// Updates the labels, binds both lists and then applies headers and styles, in that order.
        /// </summary>
        private void ActualizarEtiquetas()
        {
            // Actualizar etiquetas
            lb_Compatibilidades.Text = $"{diccionarioCompatibilidades["lb_Compatibilidades"]}:\n{ultimaRev}";
            // If version is null, this shows just "yt-dlp v".
            lb_ytdlp.Text = $"yt-dlp v{version}";

            // Insertar datos a las tablas
            dataNormales.DataSource = plataformasNormales;
            dataAdultas.DataSource = plataformasAdultas;

            AplicarIdioma(); // Aplicar idioma al formulario
            // Runs after binding because the colours are set on the rows that already exist. It
            // looks columns up by Name, which is why AutoGenerateColumns is off in the designer
            // code.
            CargarEstilos(); // Cargar estilos a las tablas
        }

        private void AplicarIdioma()
        {
            // Actualizar el idioma de las columnas
            dataNormales.Columns["nombreColumn"].HeaderText = diccionarioCompatibilidades["dataPlataforma"];
            dataNormales.Columns["compatibilidadColumn"].HeaderText = diccionarioCompatibilidades["dataCompatible"];
            dataNormales.Columns["streamingColumn"].HeaderText = diccionarioCompatibilidades["dataStreaming"];

            dataAdultas.Columns["nombreColumn2"].HeaderText = diccionarioCompatibilidades["dataPlataforma"];
            dataAdultas.Columns["compatibilidadColumn2"].HeaderText = diccionarioCompatibilidades["dataCompatible"];
            dataAdultas.Columns["streamingColumn2"].HeaderText = diccionarioCompatibilidades["dataStreaming"];
        }
        private void CargarEstilos()
        {
            // Aplicar estilos
            dataNormales.Columns["nombreColumn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataNormales.Columns["compatibilidadColumn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataNormales.Columns["streamingColumn"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataAdultas.Columns["nombreColumn2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataAdultas.Columns["compatibilidadColumn2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataAdultas.Columns["streamingColumn2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Cambiar Color de celdas según compatibilidad y streaming
            CambiarColorCeldas(dataNormales, "compatibilidadColumn");
            CambiarColorCeldas(dataNormales, "streamingColumn");
            CambiarColorCeldas(dataAdultas, "compatibilidadColumn2");
            CambiarColorCeldas(dataAdultas, "streamingColumn2");
        }

        private static void CambiarColorCeldas(DataGridView datos, string columna)
        {
            foreach (DataGridViewRow fila in datos.Rows)
            {
                DataGridViewCell celda = fila.Cells[columna];
                string valor = celda.Value?.ToString() ?? string.Empty;
                // Green only when the text contains the check mark followed by the variation
                // selector U+FE0F. A bare check mark, an empty cell or a null cell all show red.
                celda.Style.ForeColor = valor.Contains("✔\uFE0F") ? Color.Green : Color.Red;
            }
        }

        /// <summary>
        /// Attached to SelectionChanged on both grids. Clearing the selection keeps any row from
        /// staying highlighted.
        /// </summary>
        private void SeleccionarFila(object? sender, EventArgs e)
        {
            if (sender is DataGridView row)
            {
                row.ClearSelection();
            }
        }

        #endregion

        private void CerrarVentana(object? sender, EventArgs e) => Close();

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
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new();
            DataGridViewCellStyle dataGridViewCellStyle2 = new();
            DataGridViewCellStyle dataGridViewCellStyle3 = new();
            DataGridViewCellStyle dataGridViewCellStyle4 = new();
            DataGridViewCellStyle dataGridViewCellStyle5 = new();
            DataGridViewCellStyle dataGridViewCellStyle6 = new();
            ComponentResourceManager resources = new(typeof(Fr_Compatibilidades));
            bt_Cerrar = new BotonRedondeado();
            gb_Compatibilidades = new GroupBox();
            dataAdultas = new DataGridView();
            nombreColumn2 = new DataGridViewTextBoxColumn();
            compatibilidadColumn2 = new DataGridViewTextBoxColumn();
            streamingColumn2 = new DataGridViewTextBoxColumn();
            plataformaBindingSource = new BindingSource(components);
            dataNormales = new DataGridView();
            nombreColumn = new DataGridViewTextBoxColumn();
            compatibilidadColumn = new DataGridViewTextBoxColumn();
            streamingColumn = new DataGridViewTextBoxColumn();
            lb_Compatibilidades = new Label();
            lb_ytdlp = new Label();
            lb_Adultas = new Label();
            lb_Normales = new Label();
            gb_Compatibilidades.SuspendLayout();
            ((ISupportInitialize)dataAdultas).BeginInit();
            ((ISupportInitialize)plataformaBindingSource).BeginInit();
            ((ISupportInitialize)dataNormales).BeginInit();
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
            dataAdultas.Columns.AddRange(new DataGridViewColumn[] { nombreColumn2, compatibilidadColumn2, streamingColumn2 });
            dataAdultas.DataSource = plataformaBindingSource;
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
            // nombreColumn2
            // 
            nombreColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            nombreColumn2.DataPropertyName = "Nombre";
            nombreColumn2.HeaderText = "PLATAFORMA";
            nombreColumn2.Name = "nombreColumn2";
            nombreColumn2.ReadOnly = true;
            nombreColumn2.Resizable = DataGridViewTriState.False;
            // 
            // compatibilidadColumn2
            // 
            compatibilidadColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            compatibilidadColumn2.DataPropertyName = "Compatibilidad";
            compatibilidadColumn2.HeaderText = "COMPATIBLE";
            compatibilidadColumn2.Name = "compatibilidadColumn2";
            compatibilidadColumn2.ReadOnly = true;
            compatibilidadColumn2.Resizable = DataGridViewTriState.False;
            compatibilidadColumn2.Width = 85;
            // 
            // streamingColumn2
            // 
            streamingColumn2.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            streamingColumn2.DataPropertyName = "Streaming";
            streamingColumn2.HeaderText = "STREAMING";
            streamingColumn2.Name = "streamingColumn2";
            streamingColumn2.ReadOnly = true;
            streamingColumn2.Resizable = DataGridViewTriState.False;
            streamingColumn2.Width = 85;
            // 
            // plataformaBindingSource
            // 
            plataformaBindingSource.DataSource = typeof(Plataforma);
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
            dataNormales.Columns.AddRange(new DataGridViewColumn[] { nombreColumn, compatibilidadColumn, streamingColumn });
            dataNormales.DataSource = plataformaBindingSource;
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
            // nombreColumn
            // 
            nombreColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            nombreColumn.DataPropertyName = "Nombre";
            nombreColumn.HeaderText = "PLATAFORMA";
            nombreColumn.Name = "nombreColumn";
            nombreColumn.ReadOnly = true;
            nombreColumn.Resizable = DataGridViewTriState.False;
            // 
            // compatibilidadColumn
            // 
            compatibilidadColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            compatibilidadColumn.DataPropertyName = "Compatibilidad";
            compatibilidadColumn.HeaderText = "COMPATIBLE";
            compatibilidadColumn.Name = "compatibilidadColumn";
            compatibilidadColumn.ReadOnly = true;
            compatibilidadColumn.Resizable = DataGridViewTriState.False;
            compatibilidadColumn.Width = 85;
            // 
            // streamingColumn
            // 
            streamingColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            streamingColumn.DataPropertyName = "Streaming";
            streamingColumn.HeaderText = "STREAMING";
            streamingColumn.Name = "streamingColumn";
            streamingColumn.ReadOnly = true;
            streamingColumn.Resizable = DataGridViewTriState.False;
            streamingColumn.Width = 85;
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
            Icon = (Icon?)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Fr_Compatibilidades";
            Text = "YT-Downloader - Compatibilidades";
            gb_Compatibilidades.ResumeLayout(false);
            ((ISupportInitialize)dataAdultas).EndInit();
            ((ISupportInitialize)plataformaBindingSource).EndInit();
            ((ISupportInitialize)dataNormales).EndInit();
            ResumeLayout(false);
        }
    }
}
