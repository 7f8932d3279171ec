/*
 * Shows a fixed dialog that lists three dependency files, each with its installed version from
 * Operaciones and its published version from Datos.Versiones, and marks the ones that differ. The
 * constructor lays out the controls, applies the texts and fills the table, and that last step
 * sets needUpdate, which then picks the button text and the window title. When the button shows
 * the update text, Actualizar fetches the published hashes from the API. Each file that is missing
 * or hashes differently is then streamed to a temp file, checked against the expected hash and
 * signature, and moved into place. The one button shows progress and also decides the action
 * through its text.
 */
using System.Diagnostics;
using YT_Downloader.Estilos;


namespace YT_Downloader {
    public class Fr_UpdateDependencias : Form {
        /// <summary>
        /// Only Actualizar sets this to true, right before closing. Closing through the other
        /// button text or the window frame leaves it false.
        /// </summary>
        public bool Aceptado {
            get; set;
        }

        /// <summary>
        /// This field initializer runs before the constructor body, so the dictionary is ready for
        /// AplicarIdioma, MostrarInfo and the texts set at the end of the constructor. Every
        /// indexer lookup on it throws KeyNotFoundException if the key is missing.
        /// </summary>
        private readonly Dictionary<string, string> diccionarioUpdateDep = Operaciones.SolicitarDiccionario(Datos.Diccionario, "UpdateDep");

        /// <summary>
        /// This is overwritten by each MostrarInfoDependencia call, so after the constructor it
        /// only holds the result for the last row.
        /// </summary>
        private bool update;
        /// <summary>
        /// True when any of the three installed versions differs from its entry in Datos.Versiones.
        /// It is set once in MostrarInfo and not recomputed after downloads.
        /// </summary>
        private bool needUpdate;
        private bool _ventanaEstabaMinimizada = false;
        /// <summary>
        /// Slot i receives entry i of the API's hash list. Slots 1 to 3 go to the three dependency
        /// checks in Actualizar.
        /// </summary>
        private readonly string[] hashes = new string[4];

        public Color BorderColor {
            get; set;
        } = Color.Black;

        public int BorderThickness {
            get; set;
        } = 2;

        // Constructor
        public Fr_UpdateDependencias() {
            InitializeComponent();
            DoubleBuffered = true;
            this.StartPosition = FormStartPosition.CenterParent;
            CrearEstilo();
            AplicarIdioma();
            MostrarInfo();

            // This must come after MostrarInfo, because needUpdate is still false until that call
            // sets it. The chosen text also decides what Boton does when clicked.
            bt_Actualizar.Text = needUpdate ? diccionarioUpdateDep["bt_Actualizar1"] : diccionarioUpdateDep["bt_Actualizar2"];

            this.Text = needUpdate ? $"{Datos.appName} {Datos.appNameV} - {diccionarioUpdateDep["ActualizacionDisponible"]}" :
                                     $"{Datos.appName} {Datos.appNameV} - {diccionarioUpdateDep["Actualizado"]}";
        }

        // Evento OnPaint
        protected override void OnPaint(PaintEventArgs e) {
            // Forzar suavizado de transiciones (antialiasing)
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // LinearGradientBrush throws on a rectangle with zero width or height, which can
            // happen while the form is minimized.
            if (this.ClientRectangle.Width > 0 && this.ClientRectangle.Height > 0) {
                // Crear un LinearGradientBrush vertical con colores específicos
                using (System.Drawing.Drawing2D.LinearGradientBrush gradientBrush = new(
                    this.ClientRectangle,
                    ColorTranslator.FromHtml("#4682b4"),
                    ColorTranslator.FromHtml("#99b4d1"),
                    System.Drawing.Drawing2D.LinearGradientMode.Vertical)) {
                    // Rellenar el fondo con el gradiente
                    e.Graphics.FillRectangle(gradientBrush, this.ClientRectangle);
                }
            }

            // The base call comes after the fill so that Paint handlers draw on top of the
            // gradient.
            base.OnPaint(e);
        }

        // Evento Resize
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);

            // Repaints the form and all its children only on the resize that leaves the minimized
            // state, so the gradient is redrawn after a restore.
            if (_ventanaEstabaMinimizada && WindowState != FormWindowState.Minimized) {
                this.Invalidate(true);
            }

            // Actualiza la variable de estado al final del evento
            _ventanaEstabaMinimizada = WindowState == FormWindowState.Minimized;
        }

        // Método para crear estilos
        private void CrearEstilo() {
            // This is added after the designer controls, so it sits at the back of the z-order.
            // Its bounds run from (18, 90) to (501, 240), just around the header at x 28 and the
            // table that ends at y 230.
            PanelBordeRedondo panelBorde = new(null, 0.0F) {
                Size = new Size(483, 150),
                Location = new Point(18, 90),
                BackColor = Color.Transparent,
            };

            Controls.Add(panelBorde);

            // Dimensiones iniciales
            ClientSize = new Size(520, 317);

            // Centrar
            lb_Informacion.Left = (ClientSize.Width - lb_Informacion.Width) / 2;
            // The centring uses the width set just above: (520 - 464) / 2 = 28.
            lb_Informacion.Top = 10;

            // Estilos para labels
            lb_Archivo.Paint += LabelPaint;
            lb_Version.Paint += LabelPaint;
            lb_Disponible.Paint += LabelPaint;

            // Estilos para panel detalles
            panel_Cabecera.BackColor = ColorTranslator.FromHtml("#172230");

            // Centrar panel detalles
            panel_Cabecera.Left = (ClientSize.Width - panel_Cabecera.Width) / 2;
            // With lb_Informacion at top 10 and height 80, the header starts at 100. The table
            // follows at 135 and ends at 230, and the button goes at 250.
            panel_Cabecera.Top = lb_Informacion.Top + lb_Informacion.Height + 10;

            // Estilos para panel progress
            panel_Downloads.BackColor = ColorTranslator.FromHtml("#2C4A6E");

            // Centrar panel progress
            panel_Downloads.Left = (ClientSize.Width - panel_Downloads.Width) / 2;
            panel_Downloads.Top = panel_Cabecera.Top + panel_Cabecera.Height;

            bt_Actualizar.BackColor = SystemColors.ControlLight;

            // Centrar bt_Actualizar
            bt_Actualizar.Left = (ClientSize.Width - bt_Actualizar.Width) / 2;
            bt_Actualizar.Top = panel_Downloads.Top + panel_Downloads.Height + 20;

            // Estilos para richtextbox
            List<RichTextBox> lista = [rich_UpdateUpd, rich_ArchivoUpd, rich_VersionUpd, rich_DisponibleUpd,
                                             rich_UpdateYtdlp, rich_ArchivoYtdlp, rich_VersionYtdlp, rich_DisponibleYtdlp,
                                             rich_UpdateFfmpeg, rich_ArchivoFfmpeg, rich_VersionFfmpeg, rich_DisponibleFfmpeg];

            foreach (var item in lista) {
                item.BackColor = ColorTranslator.FromHtml("#2C4A6E");
                // The handler runs on every mouse press, so clicking a cell never leaves a focus
                // rectangle on the read-only boxes.
                item.MouseDown += new MouseEventHandler((s, e) => {
                    // Evita que el control quede enfocado → no aparece el recuadro punteado
                    ActiveControl = null;
                });
                item.Cursor = Cursors.Arrow;

            }
        }

        // Método para botones MouseLeave
        private void Bt_MouseLeave(object? sender, EventArgs e) {
            // Senders that are not Buttons are ignored. Leave and enter swap the same two gradient
            // colours as the background.
            if (sender is Button bt) {
                bt.BackColor = ColorTranslator.FromHtml("#99b4d1");
            }
        }

        // Método para botones MouseEnter
        private void Bt_MouseEnter(object? sender, EventArgs e) {
            if (sender is Button bt) {
                bt.BackColor = ColorTranslator.FromHtml("#4682b4");
            }
        }

        // Método para botones MouseDown
        private void Bt_MouseDown(object? sender, EventArgs e) {
            if (sender is Button bt) {
                bt.ForeColor = ColorTranslator.FromHtml("#ffffff");
            }
        }

        // Método para botones MouseUp
        private void Bt_MouseUp(object? sender, MouseEventArgs e) {
            if (sender is Button bt) {
                bt.ForeColor = ColorTranslator.FromHtml("#000000");
            }
        }

        // Metodo para mostrar información de las dependencias
        private void MostrarInfo() {
            // Index 0 of Datos.Versiones is not read here. Indices 1, 2 and 3 map to the updater,
            // yt-dlp and ffmpeg rows, in the same order as the three calls below. ffmpeg's
            // installed version comes from its own method, not from DevolverVersionDependencia.
            needUpdate = Datos.Versiones[1] != Operaciones.DevolverVersionDependencia(Datos.ytUpdaterApp) ||
                         Datos.Versiones[2] != Operaciones.DevolverVersionDependencia(Datos.ytdlpApp) ||
                         Datos.Versiones[3] != Operaciones.DevolverVersionFfmpeg();

            MostrarInfoDependencia(Datos.ytUpdaterApp, rich_UpdateUpd, rich_ArchivoUpd, rich_VersionUpd, rich_DisponibleUpd, Datos.Versiones[1]);
            MostrarInfoDependencia(Datos.ytdlpApp, rich_UpdateYtdlp, rich_ArchivoYtdlp, rich_VersionYtdlp, rich_DisponibleYtdlp, Datos.Versiones[2]);
            MostrarInfoDependencia(Datos.ffmpegApp, rich_UpdateFfmpeg, rich_ArchivoFfmpeg, rich_VersionFfmpeg, rich_DisponibleFfmpeg, Datos.Versiones[3]);
            lb_Informacion.Text = needUpdate ? diccionarioUpdateDep["Actualizaciones"] : diccionarioUpdateDep["AlDia"];
        }

        // Método para mostrar las actualizaciones disponibles
        private void MostrarInfoDependencia(string app, RichTextBox richUpdate, RichTextBox richArchivo, RichTextBox richVersion, RichTextBox richDisponible, string version) {
            // version is the published one. The row counts as current only when it equals the
            // installed version as a plain string comparison.
            update = app != Datos.ffmpegApp ? version == Operaciones.DevolverVersionDependencia(app) : version == Operaciones.DevolverVersionFfmpeg();

            // The bold font is created from the control's current font on each call.
            // SelectionAlignment is set before the text so the text is centred.
            richUpdate.Font = new Font(richUpdate.Font, FontStyle.Bold);
            richUpdate.SelectionAlignment = HorizontalAlignment.Center;
            richUpdate.ForeColor = update ? Color.Lime : Color.FromArgb(255, 99, 71);
            richUpdate.Text = update ? "✔\uFE0F" : "❌";

            richArchivo.Font = new Font(richArchivo.Font, FontStyle.Bold);
            richArchivo.ForeColor = Color.White;
            richArchivo.Text = app;


            richVersion.Font = new Font(richVersion.Font, FontStyle.Bold);
            richVersion.SelectionAlignment = HorizontalAlignment.Center;
            richVersion.ForeColor = update ? Color.White : Color.FromArgb(255, 99, 71);
            // AppendText adds to whatever the box already holds. This method runs once per row
            // from the constructor, so the box starts out empty.
            richVersion.AppendText(app != Datos.ffmpegApp ? Operaciones.DevolverVersionDependencia(app) : Operaciones.DevolverVersionFfmpeg());

            richDisponible.Font = new Font(richDisponible.Font, FontStyle.Bold);
            richDisponible.SelectionAlignment = HorizontalAlignment.Center;
            // An outdated row shows the installed version in red and the available version in
            // lime. A current row shows both in white.
            richDisponible.ForeColor = update ? Color.White : Color.Lime;
            richDisponible.AppendText(version);
        }

        // Metodo boton
        private void Boton(object? sender, EventArgs e) {
            if (sender is Button boton) {
                // The action is chosen by comparing the button's current text. Once Actualizar
                // changes it to the in-progress text, neither branch matches.
                if (boton.Text == diccionarioUpdateDep["bt_Actualizar1"]) {
                    Actualizar();
                }
                else if (boton.Text == diccionarioUpdateDep["bt_Actualizar2"]) {
                    Close();
                }
            }
        }

        // Metodo actualizar
        private async void Actualizar() {
            bt_Actualizar.Text = diccionarioUpdateDep["bt_Actualizar3"];
            // The button is disabled for the rest of the process because the form closes when the
            // process ends.
            bt_Actualizar.Enabled = false;

            var datos = await OperacionesAPI.ConsultarDatosDiccionario(new FormUrlEncodedContent([
                new ("apptoken", Datos.token),
                new ("operation", "hashes")]));

            for (var i = 0; i < hashes.Length; i++) {
                // If the API returns fewer entries than slots, the missing slots get the
                // dictionary's placeholder text instead of a hash. For example, with 2 entries,
                // slots 2 and 3 take the placeholder.
                hashes[i] = datos.Count > i ? datos[i]["filehash"] : diccionarioUpdateDep["Desconocida"];
            }

            // The files are checked and downloaded one after another, never in parallel, because
            // each download writes its progress to the same button.
            await ComprobaryActualizar(Datos.ytUpdaterApp, Datos.ytUpdaterDat, hashes[1]);
            await ComprobaryActualizar(Datos.ytdlpApp, Datos.ytdlpDat, hashes[2]);
            await ComprobaryActualizar(Datos.ffmpegApp, Datos.ffmpegDat, hashes[3]);

            // DescargarUpdate catches its own exceptions, so this line runs after all three checks
            // even when a download failed.
            Aceptado = true;
            Close();
        }

        // Método para actualizar una dependencia
        private async Task ComprobaryActualizar(string app, string dat, string hash) {
            // A tool is downloaded when it is missing from the program's folder or when its file
            // hash differs from the published hash. A matching hash skips it, even if the version
            // shown differed.
            if (!File.Exists(OperacionesIO.FileSource(app)) || Operaciones.ObtenerHashArchivo(OperacionesIO.FileSource(app)) != hash) {
                await DescargarUpdate(dat, app);
            }
        }

        // Descargar update
        private async Task DescargarUpdate(string filedat, string filename) {
            // GetTempFileName creates an empty file that is then overwritten. The finally block
            // deletes it if it was not moved into place.
            string tempfile = Path.GetTempFileName();
            bt_Actualizar.Text = filename + "...";

            try {
                // Consultar url en la API
                var datos = await OperacionesAPI.ConsultarBDHash(filedat);

                using (HttpClient cliente = new HttpClient()) {
                    // ResponseHeadersRead returns as soon as the headers arrive, so the body is
                    // streamed in 81920-byte chunks instead of being buffered whole.
                    using (HttpResponseMessage respuesta = await cliente.GetAsync(datos[0], HttpCompletionOption.ResponseHeadersRead)) {
                        if (respuesta.IsSuccessStatusCode) {
                            // Obtener el tamaño total en bytes
                            long? totalBytes = respuesta.Content.Headers.ContentLength;

                            // Obtener el stream de datos
                            using (Stream origen = await respuesta.Content.ReadAsStreamAsync())
                            using (FileStream fs = new FileStream(tempfile, FileMode.Create, FileAccess.Write)) {
                                byte[] buffer = new byte[81920];
                                long totalLeido = 0;
                                int leidos;

                                // Leer el contenido y escribirlo en el archivo
                                while ((leidos = await origen.ReadAsync(buffer, 0, buffer.Length)) > 0) {
                                    await fs.WriteAsync(buffer, 0, leidos);

                                    totalLeido += leidos;

                                    // Calcular y reportar progreso
                                    if (totalBytes.HasValue && totalBytes > 0) {
                                        // Integer division rounds down. For example, 40960000
                                        // bytes read of 81920000 shows 50%. Without a
                                        // Content-Length header the text stays as the file name
                                        // with dots.
                                        bt_Actualizar.Text = $"{filename} {((totalLeido * 100) / totalBytes.Value)}%";
                                    }
                                }
                            }

                            string? hash = Operaciones.ObtenerHashArchivo(tempfile);

                            // Because of short-circuiting, the signature is checked only after the
                            // downloaded file's hash matches the expected one.
                            if (hash != null && hash == datos[1] && Firma.Verificar(filedat, datos[1], datos[0], datos[2])) {
                                string archivo = OperacionesIO.FileSource(filename);
                                // This overwrites the existing file. Once the move succeeds, the
                                // temp path no longer exists, so the cleanup in finally is
                                // skipped.
                                File.Move(tempfile, archivo, true);

                                if (filename == Datos.ffmpegApp) {
                                    // [..^4] drops the last four characters, so "name.exe" shows
                                    // as "name". ffmpeg's version comes from its own method, while
                                    // the other files report the FileVersion read from the moved
                                    // file.
                                    MessageBox.Show($"{filename[..^4]} {diccionarioUpdateDep["ActualizacionExito"]}{Operaciones.DevolverVersionFfmpeg()}",
                                                    diccionarioUpdateDep["ActualizacionExitoTitulo"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else {
                                    MessageBox.Show($"{filename[..^4]} {diccionarioUpdateDep["ActualizacionExito"]}{FileVersionInfo.GetVersionInfo(archivo).FileVersion}",
                                                    diccionarioUpdateDep["ActualizacionExitoTitulo"], MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                            else {
                                MessageBox.Show(diccionarioUpdateDep["ActualizacionError"], diccionarioUpdateDep["ActualizacionErrorTitulo"],
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else {
                            MessageBox.Show(diccionarioUpdateDep["ErrorDescarga"], diccionarioUpdateDep["ErrorDescargaTitulo"],
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex) {
                // Every failure in the download, the check or the move ends here, and execution
                // returns to Actualizar, which moves on to the next file.
                Errores.ManejarErrores(ex);
            }
            finally {
                // Eliminar el archivo temporal si aún existe
                if (File.Exists(tempfile)) {
                    File.Delete(tempfile);
                }

                // This restores the in-progress text after each file, replacing the file name and
                // percentage.
                bt_Actualizar.Text = diccionarioUpdateDep["bt_Actualizar3"];
            }
        }

        // Método OnPaint de los label
        private void LabelPaint(object? sender, PaintEventArgs e) {
            // Both pen settings are read on every paint, so changing BorderColor or
            // BorderThickness takes effect on the label's next repaint. The rectangle covers the
            // whole label, so the frame is drawn along its outer edges.
            if (sender is Label label) {
                // Crear un lápiz para dibujar el borde
                using Pen pen = new Pen(BorderColor, BorderThickness);
                // Dibujar un rectángulo en el borde
                Rectangle rect = new Rectangle(0, 0, label.Width, label.Height);
                e.Graphics.DrawRectangle(pen, rect);
            }
        }

        // Método para aplicar el idioma
        private void AplicarIdioma() {
            // The designer's default header texts are replaced by the entries from the UpdateDep
            // dictionary.
            lb_Archivo.Text = diccionarioUpdateDep["lb_Archivo"];
            lb_Version.Text = diccionarioUpdateDep["lb_Version"];
            lb_Disponible.Text = diccionarioUpdateDep["lb_Disponible"];
        }

        #region Funciones generadas en diseñador

        private System.ComponentModel.IContainer? components = null;
        private System.Windows.Forms.Panel panel_Downloads;
        private System.Windows.Forms.Label lb_Archivo;
        private System.Windows.Forms.Label lb_Version;
        private System.Windows.Forms.Label lb_Disponible;
        private YT_Downloader.Estilos.BotonRedondeado bt_Actualizar;
        private System.Windows.Forms.Label lb_Informacion;
        private System.Windows.Forms.RichTextBox rich_UpdateUpd;
        private System.Windows.Forms.RichTextBox rich_DisponibleUpd;
        private System.Windows.Forms.RichTextBox rich_VersionUpd;
        private System.Windows.Forms.RichTextBox rich_ArchivoUpd;
        private System.Windows.Forms.RichTextBox rich_UpdateYtdlp;
        private System.Windows.Forms.RichTextBox rich_DisponibleYtdlp;
        private System.Windows.Forms.RichTextBox rich_VersionYtdlp;
        private System.Windows.Forms.RichTextBox rich_ArchivoYtdlp;
        private System.Windows.Forms.RichTextBox rich_DisponibleFfmpeg;
        private System.Windows.Forms.RichTextBox rich_VersionFfmpeg;
        private System.Windows.Forms.RichTextBox rich_ArchivoFfmpeg;
        private System.Windows.Forms.RichTextBox rich_UpdateFfmpeg;
        private System.Windows.Forms.Panel panel_Cabecera;
        private System.Windows.Forms.Panel panel_Separador1;
        private System.Windows.Forms.Panel panel_Separador2;

        /// <summary>
        /// Creates and positions the header, the twelve-cell table and the button. CrearEstilo then
        /// moves the header, the table and the button, and recolours the table cells.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_UpdateDependencias));
            this.panel_Downloads = new System.Windows.Forms.Panel();
            this.panel_Separador2 = new System.Windows.Forms.Panel();
            this.panel_Separador1 = new System.Windows.Forms.Panel();
            this.rich_DisponibleFfmpeg = new System.Windows.Forms.RichTextBox();
            this.rich_VersionFfmpeg = new System.Windows.Forms.RichTextBox();
            this.rich_ArchivoFfmpeg = new System.Windows.Forms.RichTextBox();
            this.rich_UpdateFfmpeg = new System.Windows.Forms.RichTextBox();
            this.rich_DisponibleYtdlp = new System.Windows.Forms.RichTextBox();
            this.rich_VersionYtdlp = new System.Windows.Forms.RichTextBox();
            this.rich_ArchivoYtdlp = new System.Windows.Forms.RichTextBox();
            this.rich_DisponibleUpd = new System.Windows.Forms.RichTextBox();
            this.rich_VersionUpd = new System.Windows.Forms.RichTextBox();
            this.rich_ArchivoUpd = new System.Windows.Forms.RichTextBox();
            this.rich_UpdateYtdlp = new System.Windows.Forms.RichTextBox();
            this.rich_UpdateUpd = new System.Windows.Forms.RichTextBox();
            this.lb_Archivo = new System.Windows.Forms.Label();
            this.lb_Version = new System.Windows.Forms.Label();
            this.lb_Disponible = new System.Windows.Forms.Label();
            this.bt_Actualizar = new YT_Downloader.Estilos.BotonRedondeado();
            this.lb_Informacion = new System.Windows.Forms.Label();
            this.panel_Cabecera = new System.Windows.Forms.Panel();
            this.panel_Downloads.SuspendLayout();
            this.panel_Cabecera.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Downloads
            // 
            this.panel_Downloads.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.panel_Downloads.Controls.Add(this.panel_Separador2);
            this.panel_Downloads.Controls.Add(this.panel_Separador1);
            this.panel_Downloads.Controls.Add(this.rich_DisponibleFfmpeg);
            this.panel_Downloads.Controls.Add(this.rich_VersionFfmpeg);
            this.panel_Downloads.Controls.Add(this.rich_ArchivoFfmpeg);
            this.panel_Downloads.Controls.Add(this.rich_UpdateFfmpeg);
            this.panel_Downloads.Controls.Add(this.rich_DisponibleYtdlp);
            this.panel_Downloads.Controls.Add(this.rich_VersionYtdlp);
            this.panel_Downloads.Controls.Add(this.rich_ArchivoYtdlp);
            this.panel_Downloads.Controls.Add(this.rich_DisponibleUpd);
            this.panel_Downloads.Controls.Add(this.rich_VersionUpd);
            this.panel_Downloads.Controls.Add(this.rich_ArchivoUpd);
            this.panel_Downloads.Controls.Add(this.rich_UpdateYtdlp);
            this.panel_Downloads.Controls.Add(this.rich_UpdateUpd);
            this.panel_Downloads.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel_Downloads.Location = new System.Drawing.Point(28, 135);
            this.panel_Downloads.Name = "panel_Downloads";
            this.panel_Downloads.Size = new System.Drawing.Size(464, 95);
            this.panel_Downloads.TabIndex = 0;
            // 
            // panel_Separador2
            // 
            this.panel_Separador2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.panel_Separador2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.panel_Separador2.Location = new System.Drawing.Point(5, 61);
            this.panel_Separador2.Name = "panel_Separador2";
            this.panel_Separador2.Size = new System.Drawing.Size(454, 1);
            this.panel_Separador2.TabIndex = 13;
            // 
            // panel_Separador1
            // 
            this.panel_Separador1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.panel_Separador1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.panel_Separador1.Location = new System.Drawing.Point(5, 30);
            this.panel_Separador1.Name = "panel_Separador1";
            this.panel_Separador1.Size = new System.Drawing.Size(454, 1);
            this.panel_Separador1.TabIndex = 12;
            // 
            // rich_DisponibleFfmpeg
            // 
            this.rich_DisponibleFfmpeg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_DisponibleFfmpeg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_DisponibleFfmpeg.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_DisponibleFfmpeg.Location = new System.Drawing.Point(351, 67);
            this.rich_DisponibleFfmpeg.Name = "rich_DisponibleFfmpeg";
            this.rich_DisponibleFfmpeg.ReadOnly = true;
            this.rich_DisponibleFfmpeg.Size = new System.Drawing.Size(112, 25);
            this.rich_DisponibleFfmpeg.TabIndex = 11;
            this.rich_DisponibleFfmpeg.TabStop = false;
            this.rich_DisponibleFfmpeg.Text = "";
            // 
            // rich_VersionFfmpeg
            // 
            this.rich_VersionFfmpeg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_VersionFfmpeg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_VersionFfmpeg.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_VersionFfmpeg.Location = new System.Drawing.Point(240, 67);
            this.rich_VersionFfmpeg.Name = "rich_VersionFfmpeg";
            this.rich_VersionFfmpeg.ReadOnly = true;
            this.rich_VersionFfmpeg.Size = new System.Drawing.Size(112, 25);
            this.rich_VersionFfmpeg.TabIndex = 10;
            this.rich_VersionFfmpeg.TabStop = false;
            this.rich_VersionFfmpeg.Text = "";
            // 
            // rich_ArchivoFfmpeg
            // 
            this.rich_ArchivoFfmpeg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_ArchivoFfmpeg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_ArchivoFfmpeg.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_ArchivoFfmpeg.Location = new System.Drawing.Point(39, 67);
            this.rich_ArchivoFfmpeg.Name = "rich_ArchivoFfmpeg";
            this.rich_ArchivoFfmpeg.ReadOnly = true;
            this.rich_ArchivoFfmpeg.Size = new System.Drawing.Size(202, 25);
            this.rich_ArchivoFfmpeg.TabIndex = 9;
            this.rich_ArchivoFfmpeg.TabStop = false;
            this.rich_ArchivoFfmpeg.Text = "";
            // 
            // rich_UpdateFfmpeg
            // 
            this.rich_UpdateFfmpeg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_UpdateFfmpeg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_UpdateFfmpeg.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.rich_UpdateFfmpeg.Location = new System.Drawing.Point(10, 67);
            this.rich_UpdateFfmpeg.Name = "rich_UpdateFfmpeg";
            this.rich_UpdateFfmpeg.ReadOnly = true;
            this.rich_UpdateFfmpeg.Size = new System.Drawing.Size(25, 25);
            this.rich_UpdateFfmpeg.TabIndex = 8;
            this.rich_UpdateFfmpeg.TabStop = false;
            this.rich_UpdateFfmpeg.Text = "";
            // 
            // rich_DisponibleYtdlp
            // 
            this.rich_DisponibleYtdlp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_DisponibleYtdlp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_DisponibleYtdlp.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_DisponibleYtdlp.Location = new System.Drawing.Point(351, 36);
            this.rich_DisponibleYtdlp.Name = "rich_DisponibleYtdlp";
            this.rich_DisponibleYtdlp.ReadOnly = true;
            this.rich_DisponibleYtdlp.Size = new System.Drawing.Size(112, 25);
            this.rich_DisponibleYtdlp.TabIndex = 7;
            this.rich_DisponibleYtdlp.TabStop = false;
            this.rich_DisponibleYtdlp.Text = "";
            // 
            // rich_VersionYtdlp
            // 
            this.rich_VersionYtdlp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_VersionYtdlp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_VersionYtdlp.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_VersionYtdlp.Location = new System.Drawing.Point(240, 36);
            this.rich_VersionYtdlp.Name = "rich_VersionYtdlp";
            this.rich_VersionYtdlp.ReadOnly = true;
            this.rich_VersionYtdlp.Size = new System.Drawing.Size(112, 25);
            this.rich_VersionYtdlp.TabIndex = 6;
            this.rich_VersionYtdlp.TabStop = false;
            this.rich_VersionYtdlp.Text = "";
            // 
            // rich_ArchivoYtdlp
            // 
            this.rich_ArchivoYtdlp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_ArchivoYtdlp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_ArchivoYtdlp.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_ArchivoYtdlp.Location = new System.Drawing.Point(39, 36);
            this.rich_ArchivoYtdlp.Name = "rich_ArchivoYtdlp";
            this.rich_ArchivoYtdlp.ReadOnly = true;
            this.rich_ArchivoYtdlp.Size = new System.Drawing.Size(202, 25);
            this.rich_ArchivoYtdlp.TabIndex = 5;
            this.rich_ArchivoYtdlp.TabStop = false;
            this.rich_ArchivoYtdlp.Text = "";
            // 
            // rich_DisponibleUpd
            // 
            this.rich_DisponibleUpd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_DisponibleUpd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_DisponibleUpd.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_DisponibleUpd.Location = new System.Drawing.Point(351, 6);
            this.rich_DisponibleUpd.Name = "rich_DisponibleUpd";
            this.rich_DisponibleUpd.ReadOnly = true;
            this.rich_DisponibleUpd.Size = new System.Drawing.Size(112, 25);
            this.rich_DisponibleUpd.TabIndex = 4;
            this.rich_DisponibleUpd.TabStop = false;
            this.rich_DisponibleUpd.Text = "";
            // 
            // rich_VersionUpd
            // 
            this.rich_VersionUpd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_VersionUpd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_VersionUpd.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_VersionUpd.Location = new System.Drawing.Point(240, 6);
            this.rich_VersionUpd.Name = "rich_VersionUpd";
            this.rich_VersionUpd.ReadOnly = true;
            this.rich_VersionUpd.Size = new System.Drawing.Size(112, 25);
            this.rich_VersionUpd.TabIndex = 3;
            this.rich_VersionUpd.TabStop = false;
            this.rich_VersionUpd.Text = "";
            // 
            // rich_ArchivoUpd
            // 
            this.rich_ArchivoUpd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_ArchivoUpd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_ArchivoUpd.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F);
            this.rich_ArchivoUpd.Location = new System.Drawing.Point(39, 6);
            this.rich_ArchivoUpd.Name = "rich_ArchivoUpd";
            this.rich_ArchivoUpd.ReadOnly = true;
            this.rich_ArchivoUpd.Size = new System.Drawing.Size(202, 25);
            this.rich_ArchivoUpd.TabIndex = 2;
            this.rich_ArchivoUpd.TabStop = false;
            this.rich_ArchivoUpd.Text = "";
            // 
            // rich_UpdateYtdlp
            // 
            this.rich_UpdateYtdlp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_UpdateYtdlp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_UpdateYtdlp.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.rich_UpdateYtdlp.Location = new System.Drawing.Point(10, 36);
            this.rich_UpdateYtdlp.Name = "rich_UpdateYtdlp";
            this.rich_UpdateYtdlp.ReadOnly = true;
            this.rich_UpdateYtdlp.Size = new System.Drawing.Size(25, 25);
            this.rich_UpdateYtdlp.TabIndex = 1;
            this.rich_UpdateYtdlp.TabStop = false;
            this.rich_UpdateYtdlp.Text = "";
            // 
            // rich_UpdateUpd
            // 
            this.rich_UpdateUpd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(74)))), ((int)(((byte)(110)))));
            this.rich_UpdateUpd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rich_UpdateUpd.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.rich_UpdateUpd.Location = new System.Drawing.Point(10, 6);
            this.rich_UpdateUpd.Name = "rich_UpdateUpd";
            this.rich_UpdateUpd.ReadOnly = true;
            this.rich_UpdateUpd.Size = new System.Drawing.Size(25, 25);
            this.rich_UpdateUpd.TabIndex = 0;
            this.rich_UpdateUpd.TabStop = false;
            this.rich_UpdateUpd.Text = "";
            // 
            // lb_Archivo
            // 
            this.lb_Archivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.lb_Archivo.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F, System.Drawing.FontStyle.Bold);
            this.lb_Archivo.ForeColor = System.Drawing.Color.White;
            this.lb_Archivo.Location = new System.Drawing.Point(0, 0);
            this.lb_Archivo.Name = "lb_Archivo";
            this.lb_Archivo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lb_Archivo.Size = new System.Drawing.Size(242, 35);
            this.lb_Archivo.TabIndex = 0;
            this.lb_Archivo.Text = "Archivo";
            this.lb_Archivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Version
            // 
            this.lb_Version.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.lb_Version.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F, System.Drawing.FontStyle.Bold);
            this.lb_Version.ForeColor = System.Drawing.Color.White;
            this.lb_Version.Location = new System.Drawing.Point(241, 0);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(112, 35);
            this.lb_Version.TabIndex = 1;
            this.lb_Version.Text = "Versión";
            this.lb_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Disponible
            // 
            this.lb_Disponible.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.lb_Disponible.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F, System.Drawing.FontStyle.Bold);
            this.lb_Disponible.ForeColor = System.Drawing.Color.White;
            this.lb_Disponible.Location = new System.Drawing.Point(352, 0);
            this.lb_Disponible.Name = "lb_Disponible";
            this.lb_Disponible.Size = new System.Drawing.Size(112, 35);
            this.lb_Disponible.TabIndex = 2;
            this.lb_Disponible.Text = "Disponible";
            this.lb_Disponible.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bt_Actualizar
            // 
            this.bt_Actualizar.Font = new System.Drawing.Font("Segoe UI Variable Display", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.bt_Actualizar.Location = new System.Drawing.Point(200, 250);
            this.bt_Actualizar.Name = "bt_Actualizar";
            this.bt_Actualizar.Size = new System.Drawing.Size(120, 40);
            this.bt_Actualizar.TabIndex = 0;
            this.bt_Actualizar.Text = "ACTUALIZAR";
            this.bt_Actualizar.Click += new System.EventHandler(this.Boton);
            // 
            // lb_Informacion
            // 
            this.lb_Informacion.BackColor = System.Drawing.Color.Transparent;
            this.lb_Informacion.Font = new System.Drawing.Font("Segoe UI Variable Display", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lb_Informacion.ForeColor = System.Drawing.Color.White;
            this.lb_Informacion.Location = new System.Drawing.Point(28, 10);
            this.lb_Informacion.Name = "lb_Informacion";
            this.lb_Informacion.Padding = new System.Windows.Forms.Padding(3);
            this.lb_Informacion.Size = new System.Drawing.Size(464, 80);
            this.lb_Informacion.TabIndex = 18;
            this.lb_Informacion.Text = "Se han detectado las siguientes actualizaciones en los siguientes archivos. Para " +
    "actualizar, basta con hacer clic en ACTUALIZAR.";
            this.lb_Informacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Cabecera
            // 
            this.panel_Cabecera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(34)))), ((int)(((byte)(48)))));
            this.panel_Cabecera.Controls.Add(this.lb_Archivo);
            this.panel_Cabecera.Controls.Add(this.lb_Version);
            this.panel_Cabecera.Controls.Add(this.lb_Disponible);
            this.panel_Cabecera.Location = new System.Drawing.Point(28, 100);
            this.panel_Cabecera.Name = "panel_Cabecera";
            this.panel_Cabecera.Size = new System.Drawing.Size(464, 35);
            this.panel_Cabecera.TabIndex = 20;
            // 
            // Fr_UpdateDependencias
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(520, 317);
            this.Controls.Add(this.panel_Cabecera);
            this.Controls.Add(this.lb_Informacion);
            this.Controls.Add(this.bt_Actualizar);
            this.Controls.Add(this.panel_Downloads);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Fr_UpdateDependencias";
            this.Text = "YT-Downloader - Actualizaciones Disponibles";
            this.panel_Downloads.ResumeLayout(false);
            this.panel_Cabecera.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base class
        /// dispose the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
