/*
 * A WinForms dialog that lists the recorded downloads in a read-only grid, newest first, with a
 * text search and a platform filter. Loading reads the records through
 * OperacionesIO.CargarHistorial into _historialCompleto, rebuilds the platform combo from the
 * platforms found, then runs FiltrarHistorial. FiltrarHistorial binds the grid to the matching
 * subset and colours the status column. Typing or picking a platform re-filters the in-memory list
 * without touching storage. Double-clicking a successful row opens Explorer on its file, and
 * emptying saves an empty list and reloads.
 */
using YT_Downloader.Estilos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace YT_Downloader
{
    public class Fr_Historial : Form
    {
        // Instancia de diccionario de idiomas
        readonly Dictionary<string, string> diccionarioHistorial = Operaciones.SolicitarDiccionario(Datos.Diccionario, "Historial");
        /// <summary>
        /// Full sorted history kept in memory as the source for every filter pass. Filtering builds
        /// new lists and leaves this one unchanged; it is only replaced by CargarHistorial.
        /// </summary>
        List<RegistroHistorial> _historialCompleto = new List<RegistroHistorial>();
        /// <summary>
        /// Whether the previous resize left the window minimized, so OnResize can detect the change
        /// from minimized to restored.
        /// </summary>
        private bool _ventanaEstabaMinimizada;

        private IContainer components;
        private BotonRedondeado bt_Cerrar;
        private BotonRedondeado bt_Vaciar;
        private GroupBox gb_Historial;
        private Label lb_Buscar;
        private TextBox tb_Buscar;
        private Label lb_Plataforma;
        private ComboBox cb_Plataforma;
        private DataGridView data_Historial;
        private DataGridViewTextBoxColumn col_Fecha;
        private DataGridViewTextBoxColumn col_Titulo;
        private DataGridViewTextBoxColumn col_Plataforma;
        private DataGridViewTextBoxColumn col_Formato;
        private DataGridViewTextBoxColumn col_Tamano;
        private DataGridViewTextBoxColumn col_Estado;
        private Label lb_Vacio;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="Fr_Historial"/>.
        /// Configura los componentes de la interfaz, establece el idioma y carga el historial de descargas.
        /// </summary>
        public Fr_Historial()
        {
            InitializeComponent();

            // Habilitar el doble búfer en esta ventana
            this.DoubleBuffered = true;

            // Localizar la ventana en el centro de la ventana padre
            this.StartPosition = FormStartPosition.CenterParent;

            // Nombre en la barra de título de esta ventana
            this.Text = $"{Datos.appName} {Datos.appVersion} - {diccionarioHistorial["Fr_Historial"]}";

            // Runs before loading so the translated labels are in place and the search and combo
            // controls are positioned from their widths.
            AplicarIdioma();
            // Las filas existen cuando termina el enlace de datos, no al asignar DataSource antes de mostrar la ventana
            data_Historial.DataBindingComplete += (s, e) => ColorearEstados();
            // Needs the controls created by InitializeComponent, since it fills the combo and
            // binds the grid.
            CargarHistorial();
        }

        /// <summary>
        /// Dibuja el fondo con un degradado vertical cuando es necesario.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // A LinearGradientBrush cannot be built from a rectangle with zero width or height, as
            // when the window is minimized, so painting the gradient is skipped then.
            if (ClientRectangle.Width > 0 && ClientRectangle.Height > 0)
            {
                using System.Drawing.Drawing2D.LinearGradientBrush brocha = new(ClientRectangle,
                    ColorTranslator.FromHtml("#4682b4"),
                    ColorTranslator.FromHtml("#99b4d1"),
                    System.Drawing.Drawing2D.LinearGradientMode.Vertical);

                e.Graphics.FillRectangle(brocha, ClientRectangle);
            }

            // Called after the gradient so that Paint handlers draw on top of it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Fuerza el repintado completo de la ventana y sus controles tras restaurarla desde minimizada.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized)
            {
                // Passing true also invalidates every child control, not just the form surface.
                this.Invalidate(true);
            }

            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }

        /// <summary>
        /// Lee la persistencia de descargas y refresca la vista.
        /// </summary>
        void CargarHistorial()
        {
            // Newest records go first; records with equal dates keep the order they had in
            // storage.
            _historialCompleto = OperacionesIO.CargarHistorial()
                .OrderByDescending(registro => registro.Fecha)
                .ToList();

            PoblarFiltroPlataformas();
            // The combo is rebuilt first so the filter reads a valid selection; the sender
            // argument is not used by FiltrarHistorial.
            FiltrarHistorial(tb_Buscar, EventArgs.Empty);
        }

        /// <summary>
        /// Rellena el combo de plataformas con las presentes en el historial, manteniendo la selección actual cuando es posible.
        /// </summary>
        void PoblarFiltroPlataformas()
        {
            // Index 0 is the "all platforms" entry, so only a real platform is remembered; null
            // means nothing to restore.
            string plataformaPrevia = cb_Plataforma.SelectedIndex > 0 ? cb_Plataforma.SelectedItem as string : null;

            // Detached while rebuilding so that Clear and the SelectedIndex assignment do not each
            // trigger a full re-filter.
            cb_Plataforma.SelectedIndexChanged -= FiltrarHistorial;

            cb_Plataforma.Items.Clear();
            cb_Plataforma.Items.Add(diccionarioHistorial["filtroTodas"]);

            // Example: stored platforms B, A, B give the items all, A, B.
            foreach (string plataforma in _historialCompleto.Select(registro => registro.Plataforma).Distinct().OrderBy(p => p))
            {
                cb_Plataforma.Items.Add(plataforma);
            }

            int idx = plataformaPrevia is not null ? cb_Plataforma.Items.IndexOf(plataformaPrevia) : -1;
            // If the previous platform no longer exists, for example after emptying, the selection
            // falls back to "all".
            cb_Plataforma.SelectedIndex = idx >= 0 ? idx : 0;

            cb_Plataforma.SelectedIndexChanged += FiltrarHistorial;
        }

        /// <summary>
        /// Aplica los filtros de búsqueda y plataforma sobre el historial cargado.
        /// </summary>
        void FiltrarHistorial(object sender, EventArgs e)
        {
            string busqueda = tb_Buscar.Text.Trim();
            string plataformaSeleccionada = cb_Plataforma.SelectedIndex > 0 ? cb_Plataforma.SelectedItem as string : null;

            IEnumerable<RegistroHistorial> resultado = _historialCompleto;

            if (!string.IsNullOrEmpty(plataformaSeleccionada))
            {
                resultado = resultado.Where(registro => registro.Plataforma == plataformaSeleccionada);
            }

            // The search is case-insensitive over title, platform and link, and combines with the
            // platform filter. Example: "abc" with platform A keeps only A rows whose title,
            // platform or link contains ABC in any case.
            if (!string.IsNullOrEmpty(busqueda))
            {
                resultado = resultado.Where(registro =>
                   registro.Titulo.Contains(busqueda, StringComparison.OrdinalIgnoreCase) ||
                   registro.Plataforma.Contains(busqueda, StringComparison.OrdinalIgnoreCase) ||
                   registro.Enlace.Contains(busqueda, StringComparison.OrdinalIgnoreCase));
            }

            // Materialized once so that binding and the empty check use the same records.
            List<RegistroHistorial> registrosFiltrados = resultado.ToList();

            data_Historial.DataSource = null;
            data_Historial.DataSource = registrosFiltrados;

            // Before the window is shown the grid may have no rows yet; the DataBindingComplete
            // handler covers that case.
            ColorearEstados();

            bool sinResultados = registrosFiltrados.Count == 0;
            lb_Vacio.Visible = sinResultados;
            data_Historial.Visible = !sinResultados;

            // Tells apart a history with no records from a filter that matched nothing.
            lb_Vacio.Text = _historialCompleto.Count == 0
                ? diccionarioHistorial["lb_Vacio"]
                : diccionarioHistorial["lb_SinResultados"];
        }

        /// <summary>
        /// Aplica color verde/rojo en la columna de estado en función de si la operación tuvo acierto.
        /// </summary>
        void ColorearEstados()
        {
            foreach (DataGridViewRow fila in data_Historial.Rows)
            {
                // The cell is looked up by column name, so the column's position does not matter.
                DataGridViewCell celdaEstado = fila.Cells[col_Estado.Name];
                string texto = celdaEstado.Value?.ToString() ?? string.Empty;
                // Any text without the check mark, including an empty value, is shown in red.
                celdaEstado.Style.ForeColor = texto.Contains("✔\uFE0F") ? Color.Green : Color.Red;
            }
        }

        /// <summary>
        /// Abre el explorador de Windows, seleccionando el archivo de la fila sobre la que se hace doble clic, en caso de éxito.
        /// </summary>
        void AbrirArchivoSeleccionado(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. Rows not bound to a RegistroHistorial are ignored.
            if (e.RowIndex < 0 || data_Historial.Rows[e.RowIndex].DataBoundItem is not RegistroHistorial registro)
            {
                return;
            }

            // Failed downloads and files that are no longer on disk show the same warning.
            if (!registro.Exito || !File.Exists(registro.RutaArchivo))
            {
                MessageBox.Show(diccionarioHistorial["archivoNoEncontrado"], diccionarioHistorial["archivoNoEncontradoTitulo"], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // With /select, Explorer opens the containing folder with the file highlighted.
                // The quotes keep paths with spaces in one argument.
                ProcessStartInfo psi = new("explorer.exe", $"/select,\"{registro.RutaArchivo}\"")
                { UseShellExecute = true };

                // Start may return null. Any returned handle is released at once because nothing
                // waits on Explorer.
                Process.Start(psi)?.Dispose();
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
        }

        /// <summary>
        /// Vacía el historial tras requerir confirmación por parte del usuario.
        /// </summary>
        void VaciarHistorial(object sender, EventArgs e)
        {
            // Returns without a prompt when there is nothing to empty.
            if (_historialCompleto.Count == 0)
            {
                return;
            }

            DialogResult resultado = MessageBox.Show(diccionarioHistorial["confirmarVaciado"], diccionarioHistorial["confirmarVaciadoTitulo"], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (resultado == DialogResult.Yes)
            {
                OperacionesIO.GuardarHistorial(new List<RegistroHistorial>());
                // Reloading empties the grid, shows the empty-history text and reduces the combo
                // to the "all" entry.
                CargarHistorial();
            }
        }

        /// <summary>
        /// Asigna los textos en el idioma seleccionado a cada control de la ventana.
        /// </summary>
        void AplicarIdioma()
        {
            gb_Historial.Text = diccionarioHistorial["gb_Historial"];
            lb_Buscar.Text = diccionarioHistorial["lb_Buscar"];
            lb_Plataforma.Text = diccionarioHistorial["col_Plataforma"];
            // Each control is placed after the translated width of the control before it. Example:
            // if lb_Buscar ends at 70, the box starts at 80 and ends at 280, and lb_Plataforma
            // starts at 300.
            tb_Buscar.Left = lb_Buscar.Right + 10;
            lb_Plataforma.Left = tb_Buscar.Right + 20;
            cb_Plataforma.Left = lb_Plataforma.Right + 10;
            // Keeps the combo's right edge at 720 inside the 726-wide group box. Example: a label
            // ending at 380 puts the combo at 390 with width 330.
            cb_Plataforma.Width = 720 - cb_Plataforma.Left;

            col_Fecha.HeaderText = diccionarioHistorial["col_Fecha"];
            col_Titulo.HeaderText = diccionarioHistorial["col_Titulo"];
            col_Plataforma.HeaderText = diccionarioHistorial["col_Plataforma"];
            col_Formato.HeaderText = diccionarioHistorial["col_Formato"];
            col_Tamano.HeaderText = diccionarioHistorial["col_Tamano"];
            col_Estado.HeaderText = diccionarioHistorial["col_Estado"];

            bt_Vaciar.Text = diccionarioHistorial["bt_Vaciar"];
            bt_Cerrar.Text = diccionarioHistorial["bt_Cerrar"];
        }

        /// <summary>
        /// Cierra el formulario.
        /// </summary>
        void CerrarVentana(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Libera los recursos utilizados por los componentes de la ventana.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer container; base.Dispose still runs in
            // both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Crea y configura los controles de la ventana.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle estiloCabeceras = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCeldas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecerasFila = new DataGridViewCellStyle();
            ComponentResourceManager recursos = new ComponentResourceManager(typeof(Fr_Historial));
            bt_Cerrar = new BotonRedondeado();
            bt_Vaciar = new BotonRedondeado();
            gb_Historial = new GroupBox();
            lb_Buscar = new Label();
            tb_Buscar = new TextBox();
            lb_Plataforma = new Label();
            cb_Plataforma = new ComboBox();
            data_Historial = new DataGridView();
            col_Fecha = new DataGridViewTextBoxColumn();
            col_Titulo = new DataGridViewTextBoxColumn();
            col_Plataforma = new DataGridViewTextBoxColumn();
            col_Formato = new DataGridViewTextBoxColumn();
            col_Tamano = new DataGridViewTextBoxColumn();
            col_Estado = new DataGridViewTextBoxColumn();
            lb_Vacio = new Label();
            gb_Historial.SuspendLayout();
            ((ISupportInitialize)data_Historial).BeginInit();
            SuspendLayout();
            // 
            // bt_Cerrar
            // 
            bt_Cerrar.Font = Datos.RobotoCondensedBold9;
            bt_Cerrar.Location = new Point(588, 514);
            bt_Cerrar.Name = "bt_Cerrar";
            bt_Cerrar.Size = new Size(150, 40);
            bt_Cerrar.TabIndex = 1;
            bt_Cerrar.Text = "CERRAR";
            bt_Cerrar.Click += CerrarVentana;
            // 
            // bt_Vaciar
            // 
            bt_Vaciar.Font = Datos.RobotoCondensedBold9;
            bt_Vaciar.Location = new Point(12, 514);
            bt_Vaciar.Name = "bt_Vaciar";
            bt_Vaciar.Size = new Size(170, 40);
            bt_Vaciar.TabIndex = 0;
            bt_Vaciar.Text = "VACIAR HISTORIAL";
            bt_Vaciar.Click += VaciarHistorial;
            // 
            // gb_Historial
            // 
            gb_Historial.BackColor = Color.Transparent;
            gb_Historial.Controls.Add(lb_Buscar);
            gb_Historial.Controls.Add(tb_Buscar);
            gb_Historial.Controls.Add(lb_Plataforma);
            gb_Historial.Controls.Add(cb_Plataforma);
            gb_Historial.Controls.Add(data_Historial);
            gb_Historial.Controls.Add(lb_Vacio);
            gb_Historial.Font = Datos.SegoeUIBold14;
            gb_Historial.ForeColor = Color.White;
            gb_Historial.Location = new Point(12, 12);
            gb_Historial.Name = "gb_Historial";
            gb_Historial.Size = new Size(726, 490);
            gb_Historial.TabIndex = 2;
            gb_Historial.TabStop = false;
            gb_Historial.Text = "HISTORIAL DE DESCARGAS";
            // 
            // lb_Buscar
            // 
            lb_Buscar.Font = Datos.RobotoCondensedBold9;
            lb_Buscar.ForeColor = Color.White;
            lb_Buscar.AutoSize = true;
            lb_Buscar.Location = new Point(6, 34);
            lb_Buscar.Name = "lb_Buscar";
            lb_Buscar.TabIndex = 0;
            lb_Buscar.Text = "BUSCAR";
            lb_Buscar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tb_Buscar
            // 
            tb_Buscar.Font = Datos.RobotoCondensedRegular9;
            tb_Buscar.Location = new Point(86, 32);
            tb_Buscar.Name = "tb_Buscar";
            tb_Buscar.Size = new Size(200, 22);
            tb_Buscar.TabIndex = 1;
            tb_Buscar.TextChanged += FiltrarHistorial;
            // 
            // lb_Plataforma
            // 
            lb_Plataforma.AutoSize = true;
            lb_Plataforma.Font = Datos.RobotoCondensedBold9;
            lb_Plataforma.ForeColor = Color.White;
            lb_Plataforma.Location = new Point(316, 34);
            lb_Plataforma.Name = "lb_Plataforma";
            lb_Plataforma.TabIndex = 2;
            lb_Plataforma.Text = "PLATAFORMA";
            lb_Plataforma.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cb_Plataforma
            // 
            cb_Plataforma.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_Plataforma.Font = Datos.RobotoCondensedRegular9;
            cb_Plataforma.Location = new Point(416, 32);
            cb_Plataforma.Name = "cb_Plataforma";
            cb_Plataforma.Size = new Size(200, 23);
            cb_Plataforma.TabIndex = 3;
            cb_Plataforma.SelectedIndexChanged += FiltrarHistorial;
            // 
            // data_Historial
            // 
            data_Historial.AllowUserToAddRows = false;
            data_Historial.AllowUserToDeleteRows = false;
            data_Historial.AllowUserToResizeColumns = false;
            data_Historial.AllowUserToResizeRows = false;
            data_Historial.AutoGenerateColumns = false;
            data_Historial.BackgroundColor = ColorTranslator.FromHtml("#4682b4");
            data_Historial.BorderStyle = BorderStyle.None;
            data_Historial.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            data_Historial.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            estiloCabeceras.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloCabeceras.BackColor = Color.SteelBlue;
            estiloCabeceras.Font = Datos.RobotoCondensedBold8;
            estiloCabeceras.ForeColor = Color.White;
            estiloCabeceras.SelectionBackColor = Color.SteelBlue;
            estiloCabeceras.SelectionForeColor = Color.White;
            estiloCabeceras.WrapMode = DataGridViewTriState.True;
            data_Historial.ColumnHeadersDefaultCellStyle = estiloCabeceras;
            data_Historial.ColumnHeadersHeight = 30;
            data_Historial.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            data_Historial.Columns.AddRange(new DataGridViewColumn[] { col_Fecha, col_Titulo, col_Plataforma, col_Formato, col_Tamano, col_Estado });
            estiloCeldas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCeldas.BackColor = Color.WhiteSmoke;
            estiloCeldas.Font = Datos.RobotoCondensedRegular8;
            estiloCeldas.ForeColor = Color.Black;
            estiloCeldas.SelectionBackColor = Color.WhiteSmoke;
            estiloCeldas.SelectionForeColor = Color.Black;
            estiloCeldas.WrapMode = DataGridViewTriState.False;
            data_Historial.DefaultCellStyle = estiloCeldas;
            data_Historial.EnableHeadersVisualStyles = false;
            data_Historial.Location = new Point(6, 65);
            data_Historial.MultiSelect = false;
            data_Historial.Name = "data_Historial";
            data_Historial.ReadOnly = true;
            data_Historial.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            estiloCabecerasFila.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecerasFila.BackColor = Color.White;
            estiloCabecerasFila.Font = Datos.RobotoCondensedRegular9;
            estiloCabecerasFila.ForeColor = SystemColors.WindowText;
            estiloCabecerasFila.SelectionBackColor = SystemColors.Highlight;
            estiloCabecerasFila.SelectionForeColor = Color.White;
            estiloCabecerasFila.WrapMode = DataGridViewTriState.True;
            data_Historial.RowHeadersDefaultCellStyle = estiloCabecerasFila;
            data_Historial.RowHeadersVisible = false;
            data_Historial.ScrollBars = ScrollBars.Vertical;
            data_Historial.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            data_Historial.Size = new Size(714, 400);
            data_Historial.TabIndex = 2;
            data_Historial.CellDoubleClick += AbrirArchivoSeleccionado;
            // 
            // col_Fecha
            // 
            col_Fecha.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Fecha.DataPropertyName = "FechaTexto";
            col_Fecha.HeaderText = "FECHA";
            col_Fecha.Name = "col_Fecha";
            col_Fecha.ReadOnly = true;
            col_Fecha.Resizable = DataGridViewTriState.False;
            col_Fecha.Width = 140;
            // 
            // col_Titulo
            // 
            col_Titulo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            col_Titulo.DataPropertyName = "Titulo";
            col_Titulo.HeaderText = "TÍTULO";
            col_Titulo.Name = "col_Titulo";
            col_Titulo.ReadOnly = true;
            col_Titulo.Resizable = DataGridViewTriState.False;
            // 
            // col_Plataforma
            // 
            col_Plataforma.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Plataforma.DataPropertyName = "Plataforma";
            col_Plataforma.HeaderText = "PLATAFORMA";
            col_Plataforma.Name = "col_Plataforma";
            col_Plataforma.ReadOnly = true;
            col_Plataforma.Resizable = DataGridViewTriState.False;
            col_Plataforma.Width = 100;
            // 
            // col_Formato
            // 
            col_Formato.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Formato.DataPropertyName = "Formato";
            col_Formato.HeaderText = "FORMATO";
            col_Formato.Name = "col_Formato";
            col_Formato.ReadOnly = true;
            col_Formato.Resizable = DataGridViewTriState.False;
            col_Formato.Width = 70;
            // 
            // col_Tamano
            // 
            col_Tamano.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Tamano.DataPropertyName = "TamanoTexto";
            col_Tamano.HeaderText = "TAMAÑO";
            col_Tamano.Name = "col_Tamano";
            col_Tamano.ReadOnly = true;
            col_Tamano.Resizable = DataGridViewTriState.False;
            col_Tamano.Width = 80;
            // 
            // col_Estado
            // 
            col_Estado.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            col_Estado.DataPropertyName = "EstadoTexto";
            col_Estado.HeaderText = "ESTADO";
            col_Estado.Name = "col_Estado";
            col_Estado.ReadOnly = true;
            col_Estado.Resizable = DataGridViewTriState.False;
            col_Estado.Width = 60;
            // 
            // lb_Vacio
            // 
            lb_Vacio.Font = Datos.RobotoCondensedRegular10;
            lb_Vacio.ForeColor = Color.White;
            lb_Vacio.Location = new Point(6, 65);
            lb_Vacio.Name = "lb_Vacio";
            lb_Vacio.Size = new Size(714, 400);
            lb_Vacio.TabIndex = 3;
            lb_Vacio.TextAlign = ContentAlignment.MiddleCenter;
            lb_Vacio.Text = "No hay descargas registradas todavía.";
            lb_Vacio.Visible = false;
            // 
            // Fr_Historial
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = ColorTranslator.FromHtml("#4682b4");
            ClientSize = new Size(750, 566);
            Controls.Add(gb_Historial);
            Controls.Add(bt_Vaciar);
            Controls.Add(bt_Cerrar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)recursos.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Fr_Historial";
            Text = "YT-Downloader - Historial de Descargas";
            gb_Historial.ResumeLayout(false);
            ((ISupportInitialize)data_Historial).EndInit();
            ResumeLayout(false);
        }
    }
}
