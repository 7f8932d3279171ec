/*
 * Runs yt-dlp for analysis, listing and downloads, and handles the form's search-button, language,
 * notification and help-panel settings. A download starts in DescargarVideo, which builds the
 * output path and arguments, resets the shared progress state and awaits EjecutarYTDLP.
 * EjecutarYTDLP checks that both executables are present, checks yt-dlp's hash and signature, then
 * runs the process. During a download, each stdout line goes to ProcesarLineaProgreso, which
 * drives the progress bar and phase label. Each stderr line goes to ProcesarLineaError, and the
 * errors it collects decide success for lists. Menu and settings handlers update the shared
 * options object and persist it through OperacionesIO.GuardarArchivoAjustes after each change.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using YT_Downloader.Properties;
using Timer = System.Windows.Forms.Timer;

namespace YT_Downloader
{
    public partial class Fr_Programa : Form
    {
        /// <summary>
        /// Click handler for the download button, declared async void so the UI stays responsive
        /// while yt-dlp runs. It refuses to overwrite an existing single-video file. It then runs
        /// the download, records the result in the history, notifies the user and sets the button's
        /// final state.
        /// </summary>
        private async void DescargarVideo(object sender, EventArgs e)
        {
            // Only single videos are blocked here: a list writes many files under its own folder,
            // so one existing fileSaveName says nothing about it.
            if (File.Exists(fileSaveName) && !videoList)
            {
                MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "ArchivoYaExiste"), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorDescarga"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ModifyDownloadButton("Descargando");
            // The real title is used when check_TituloReal is set; otherwise the user's custom
            // title names the output.
            string rutaCarpeta = check_TituloReal.Checked ? ObtenerRutaCarpeta(linkTitle) : ObtenerRutaCarpeta(personalizeTitle);
            List<string> argumentosDescarga = PrepararSentencia(rutaCarpeta);
            // The download folder must exist before yt-dlp writes into it, so it is created before
            // the process starts.
            Operaciones.CrearCarpetaDescarga(options.DownloadFolder);
            // Preparar progreso: fase inicial antes de que llegue la primera línea
            _pasadaDescarga = 0;
            // These three fields are read and written by ProcesarLineaProgreso and
            // ProcesarLineaError during the run, so they must be reset before every download or a
            // previous run's item prefix, pass count or errors would leak into this one.
            _prefijoItemLista = string.Empty;
            _erroresDescarga.Clear();
            bool streaming = Operaciones.EsStreaming(link);
            // A stream starts with an indeterminate marquee bar; the first percentage line that
            // arrives switches the bar to Continuous.
            pb_Descarga.Style = streaming ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous;
            pb_Descarga.Value = 0;
            lb_DescargaFase.Text = streaming ? Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaTransmision") : Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaFaseDescargando");
            MostrarPanelProgreso(true);
            // The "descarga" operation makes EjecutarYTDLP use the arguments as given, because
            // PrepararSentencia already placed the link last.
            await EjecutarYTDLP(argumentosDescarga, false, "descarga", link);
            // The panel is hidden again whatever the outcome, which restores the Analizar and
            // Descargar buttons.
            MostrarPanelProgreso(false);
            // A single video succeeds when fileSaveName exists after yt-dlp finishes; a list, which
            // writes many files, when yt-dlp reported no ERROR: line.
            bool exito = videoList ? _erroresDescarga.Count == 0 : File.Exists(fileSaveName);
            // The history entry is written before the notification, so it is saved even if the
            // user leaves the message box open.
            RegistrarHistorial(exito);
            if (exito)
            {
                MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaExito"), Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaFinalizada"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "ArchivoNoDescargado"), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorDescarga"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (!videoList)
            {
                // A single video keeps the "already downloaded" state, matching the existence
                // check at the top. A list goes back to "ready" because it can be run again.
                ModifyDownloadButton("YaDescargado");
            }
            else
            {
                ModifyDownloadButton("Listo");
            }
        }

        // Añade la descarga al historial; una lista se anota con el título con el que se envía al servidor
        private void RegistrarHistorial(bool exito)
        {
            // An empty result from ObtenerFuentesReconocidas is stored as the localized "unknown
            // URL" text instead of an empty platform.
            string plataforma = Operaciones.ObtenerFuentesReconocidas(link);
            // The whole history is loaded, one record is appended and the whole list is saved
            // back, so each download rewrites the history file.
            List<RegistroHistorial> historial = OperacionesIO.CargarHistorial();
            // Tamano reads the file length only for a successful single video, the one case where
            // File.Exists(fileSaveName) has just returned true. Formato turns an extension such as
            // ".mp4" into "MP4".
            historial.Add(new RegistroHistorial
            {
                Titulo = videoList ? "Lista de videos" : linkTitleToShow,
                Plataforma = string.IsNullOrEmpty(plataforma) ? Operaciones.SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceURLDesconocida") : plataforma,
                Enlace = link,
                Formato = DevolverExtensionChecked().TrimStart('.').ToUpperInvariant(),
                Tamano = exito && !videoList ? new FileInfo(fileSaveName).Length : 0,
                Exito = exito,
                // A list has no single file of its own; fileSaveName still names the last single video.
                RutaArchivo = videoList ? string.Empty : fileSaveName
            });
            OperacionesIO.GuardarHistorial(historial);
        }

        /// <summary>
        /// Builds the output path without an extension; PrepararSentencia appends ".%(ext)s".
        /// Example: folder C:\Descargas, single video, check_Carpeta and check_TituloReal set,
        /// title "Film" gives C:\Descargas\Film\ followed by NormalizarTitulo("Film"). The
        /// subfolder uses the raw name, not the normalized one.
        /// </summary>
        private string ObtenerRutaCarpeta(string nombreArchivo)
        {
            StringBuilder rutaCarpeta = new(options.DownloadFolder + "\\");
            if (videoList)
            {
                // Lists get an extra subfolder from PrepararCarpetaLista before any per-title
                // folder.
                rutaCarpeta.Append($"{Operaciones.PrepararCarpetaLista(options)}\\");
            }
            if (check_Carpeta.Checked)
            {
                rutaCarpeta.Append($"{nombreArchivo}\\");
            }
            if (check_Trailer.Checked)
            {
                // The trailer branch is checked first and appends the name without normalizing it:
                // "Film" becomes "Film-trailer".
                rutaCarpeta.Append($"{nombreArchivo}-trailer");
            }
            else if (check_TituloReal.Checked && !videoList)
            {
                rutaCarpeta.Append(Operaciones.NormalizarTitulo(nombreArchivo));
            }
            else if (check_TituloReal.Checked && videoList)
            {
                // For a list with real titles the name is a yt-dlp template, so yt-dlp fills in
                // each item's own title instead of one fixed name.
                rutaCarpeta.Append(Operaciones.NormalizarTitulo("%(title)s."));
            }
            else
            {
                rutaCarpeta.Append($"{nombreArchivo}");
            }
            return rutaCarpeta.ToString();
        }

        /// <summary>
        /// Arguments are kept as a list rather than one command string, so titles with spaces stay
        /// single arguments. The link is always added last.
        /// </summary>
        private List<string> PrepararSentencia(string rutaCarpeta)
        {
            // --newline makes yt-dlp print each progress update on its own line, which the
            // line-by-line parsing in ProcesarLineaProgreso relies on.
            List<string> argumentosDescarga = ["--newline", "-o", $"{rutaCarpeta}.%(ext)s"];
            argumentosDescarga.AddRange(PrepararRemux());
            if (Operaciones.EsStreaming(link))
            {
                // Streams are handed to ffmpeg for HLS.
                argumentosDescarga.Add("--hls-prefer-ffmpeg");
            }
            argumentosDescarga.Add(link);
            return argumentosDescarga;
        }

        /// <summary>
        /// The radio buttons are tested in order MKV, WEBM, MP4. When none of them is checked,
        /// audio is extracted as mp3 instead of remuxing video.
        /// </summary>
        private List<string> PrepararRemux()
        {
            return radio_MKV.Checked ? ["--remux-video", "mkv"]
                  : radio_WEBM.Checked ? ["--remux-video", "webm"]
                  : radio_MP4.Checked ? ["--remux-video", "mp4"]
                  : ["-x", "--audio-format", "mp3"];
        }

        /// <summary>
        /// Shared entry point for every yt-dlp run; the operacion string selects the behaviour.
        /// "analizar" and "lista" capture output, "descarga" streams lines to the progress
        /// handlers, and anything else just runs the process. The returned string is trimmed and is
        /// empty for "descarga", for the other operations and for every early exit or caught
        /// exception.
        /// </summary>
        private async Task<string> EjecutarYTDLP(List<string> argumentosBase, bool ventana, string operacion, string enlace)
        {
            string output = string.Empty;
            try
            {
                // Comprobar que la aplicación y sus dependencias siguen estando en el directorio de la aplicación
                string rutaYTDLP = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Datos.ytdlpApp);
                string rutaFfmpeg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Datos.ffmpegApp);
                if (!File.Exists(rutaYTDLP))
                {
                    // Each missing dependency stops the run with an empty result before any hash
                    // work is done; the message's placeholder is replaced with the executable's
                    // name.
                    MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "ytdlpNoExiste").Replace("{Datos.ytdlpApp}", Datos.ytdlpApp), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorDependencias"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return string.Empty;
                }
                if (!File.Exists(rutaFfmpeg))
                {
                    MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "ffmpegNoExiste").Replace("{Datos.ffmpegApp}", Datos.ffmpegApp), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorDependencias"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return string.Empty;
                }

                // Comprobar que la aplicación ytdlp es una aplicación original y legal para asegurar que el programa no puede ser atacado por terceros
                // Se usa el hash para una comprobación rápida y la firma como refuerzo por si los datos de registro vienen manipulados
                DateTime fileWriteTime = File.GetLastWriteTimeUtc(rutaYTDLP);
                // The hash is recomputed only when nothing has been cached yet or the file's
                // last-write time changed since the last accepted check. Repeated runs on an
                // unchanged file skip the remote lookup and the hashing.
                if (_ytdlpHashLocal is null || fileWriteTime != _ytdlpLastWriteTime)
                {
                    List<string> datosHash = await OperacionesAPI.ConsultarBDHash(Datos.ytdlpDat);

                    string? hash = null;
                    try
                    {
                        // Hashing runs on a thread-pool thread so a large executable does not
                        // block the UI. A hashing failure is logged and leaves hash null, which
                        // the next check treats as a mismatch.
                        hash = await Task.Run(() => Operaciones.ObtenerHashArchivo(rutaYTDLP));
                    }
                    catch (Exception ex)
                    {
                        Errores.ManejarErrores(ex);
                    }
                    // The file passes only when the local hash equals datosHash[1] and
                    // Firma.Verificar also accepts the fetched values. Either failing deletes the
                    // executable and opens the dependency updater.
                    if (hash is null || hash != datosHash[1] || !Firma.Verificar(Datos.ytdlpDat, datosHash[1], datosHash[0], datosHash[2]))
                    {
                        // Si el hash no coincide, es posible que la aplicación ytdlp que se descargó al principio haya sido modificada o haya habido algún tipo de problema al actualizar la BD.
                        // Por seguridad borro el archivo de la aplicación ytdlp para evitar posibles infecciones y mostrar un error para que se descargue/actualice la app de ytdlp.
                        File.Delete(rutaYTDLP);
                        MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "hashYtdlpNoCoincide").Replace("{Datos.ytdlpApp}", Datos.ytdlpApp), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorYtdlp"), MessageBoxButtons.OK, MessageBoxIcon.Error, true);
                        using Fr_UpdateDependencias dependencias = new();
                        dependencias.ShowDialog();
                        return string.Empty;
                    }
                    // The cache is updated only after both checks pass, so a failed check is
                    // retried on the next run.
                    _ytdlpHashLocal = hash;
                    _ytdlpLastWriteTime = fileWriteTime;
                }

                // Si la operación no es una descarga se añade el enlace a los argumentos.
                List<string> argumentos = operacion == "descarga" ? argumentosBase : [.. argumentosBase, enlace];

                if (operacion == "analizar")
                {
                    // Operaciones de la aplicación cmd
                    output = await Task.Run(() => Operaciones.OperarVentanaCMD(rutaYTDLP, argumentos, true, false, ventana)) ?? string.Empty;
                    if (!string.IsNullOrEmpty(output))
                    {
                        // yt-dlp a veces emite más de una línea JSON cuando usa --print json. Tomo la primera línea completa.
                        string linea = output.Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? output;
                        // linkInformation is a JsonElement that belongs to _linkDocument, so the
                        // old document is disposed only when it is about to be replaced, and
                        // linkInformation is cleared with it in case the new line does not parse.
                        _linkDocument?.Dispose();
                        linkInformation = default;
                        // A line that is not valid JSON makes Parse throw; the outer catch logs it
                        // and linkInformation stays default.
                        _linkDocument = JsonDocument.Parse(linea);
                        linkInformation = _linkDocument.RootElement;
                    }

                }
                else if (operacion == "lista")
                {
                    // Operaciones de la aplicación cmd
                    output = await Task.Run(() => Operaciones.OperarVentanaCMD(rutaYTDLP, argumentos, true, false, ventana));

                }
                else if (operacion == "descarga")
                {
                    // Descarga con progreso en tiempo real
                    await Operaciones.EjecutarProcesoConProgreso(
                        rutaYTDLP,
                        argumentos,
                        new Progress<string>(ProcesarLineaProgreso),
                        new Progress<string>(ProcesarLineaError));
                }
                else
                {
                    // Operaciones de la aplicación cmd
                    await Task.Run(() => Operaciones.OperarVentanaCMD(rutaYTDLP, argumentos, false, false, ventana));
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a JSON parse error, is logged through
                // Errores.ManejarErrores and the method falls through to return whatever output
                // holds.
                Errores.ManejarErrores(ex);
            }
            return output?.Trim() ?? string.Empty;
        }

        /// <summary>
        /// Receives one stdout line at a time and returns after the first pattern that matches.
        /// Precedence is: list-item header, stream destination, percentage, merge, audio
        /// extraction, then fixup or ffmpeg post-processing. Lines that match none of these are
        /// ignored.
        /// </summary>
        private void ProcesarLineaProgreso(string linea)
        {
            if (string.IsNullOrWhiteSpace(linea))
            {
                return;
            }
            // Ítem X de Y de listas de reproducción: "[download] Downloading item 2 of 10"
            Match mItem = _regexItemListaDescarga.Match(linea);
            if (mItem.Success)
            {
                // For "Downloading item 2 of 10", group 1 is "2" and group 2 is "10", so the
                // prefix becomes "2/10 · ". A list of one item gets no prefix.
                _prefijoItemLista = mItem.Groups[2].Value == "1" ? string.Empty : mItem.Groups[1].Value + "/" + mItem.Groups[2].Value + " · ";
                // Each list item starts its own pass count, so the first stream of every item
                // shows no pass number.
                _pasadaDescarga = 0;
                pb_Descarga.Style = ProgressBarStyle.Continuous;
                return;
            }
            // Detectar nueva "pasada" de descarga (audio después del vídeo). yt-dlp emite "[download] Destination:" para cada stream.
            if (linea.StartsWith("[download]") && linea.Contains("Destination:"))
            {
                // The first Destination line makes the pass 1 and the second makes it 2. From pass
                // 2 on, the label shows the pass number in parentheses.
                _pasadaDescarga++;
                pb_Descarga.Style = ProgressBarStyle.Continuous;
                pb_Descarga.Value = 0;
                return;
            }
            // Descarga: "[download]  12.5% of ...". Si está muy avanzada la descarga del vídeo, ya está diciendo
            // los porcentajes de 100% también para los audios (como está adjuntado al vídeo). Comprobando que
            // sea en la segunda pasada, determino que es la descarga de las pistas de audio.
            Match mPct = _regexPorcentajeDescarga.Match(linea);
            if (mPct.Success)
            {
                pb_Descarga.Style = ProgressBarStyle.Continuous;
                // The number is parsed with the invariant culture because yt-dlp writes a dot as
                // separator, so "12.5" gives 12.5 and the int cast gives 12. Clamping keeps Value
                // inside the bar's range, since ProgressBar throws for values outside
                // Minimum..Maximum.
                int pct = (int)Math.Clamp(double.Parse(mPct.Groups[1].Value, CultureInfo.InvariantCulture), 0, 100);
                pb_Descarga.Value = pct;
                string fase = Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaFaseDescargando");
                // Example: item prefix "2/10 · ", pass 2 and 40% give "2/10 · <downloading text>
                // (2) 40%"; on pass 1 the "(2)" part is left out.
                lb_DescargaFase.Text = _pasadaDescarga > 1 ? $"{_prefijoItemLista}{fase} ({_pasadaDescarga}) {pct}%" : $"{_prefijoItemLista}{fase} {pct}%";
                return;
            }
            if (linea.StartsWith("[Merger]"))
            {
                // Merging reports no percentage, so the bar switches to marquee and keeps the item
                // prefix in the label.
                pb_Descarga.Style = ProgressBarStyle.Marquee;
                lb_DescargaFase.Text = _prefijoItemLista + Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaFaseUniendo");
                return;
            }
            if (linea.StartsWith("[ExtractAudio]"))
            {
                pb_Descarga.Style = ProgressBarStyle.Marquee;
                lb_DescargaFase.Text = _prefijoItemLista + Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaFaseExtrayendo");
                return;
            }
            if (linea.StartsWith("[Fixup") || linea.StartsWith("[ffmpeg]"))
            {
                // Fixup y remux a mkv/webm/mp4 llegan después y son el mismo trabajo: no rebobinar la barra
                pb_Descarga.Style = ProgressBarStyle.Marquee;
                // This last branch has no return because nothing follows it.
                lb_DescargaFase.Text = _prefijoItemLista + Operaciones.SolicitarValorDiccionario(dictionaryMain, "DescargaFaseFinalizando");
            }
        }

        // Recoge los errores fatales de yt-dlp (ERROR:)
        private void ProcesarLineaError(string linea)
        {
            // Only lines starting with "ERROR:" are kept. Warnings and other stderr output do not
            // count, so for a list they cannot turn the run into a failure.
            if (!string.IsNullOrWhiteSpace(linea) && linea.StartsWith("ERROR:"))
            {
                _erroresDescarga.Add(linea);
            }
        }

        /// <summary>
        /// While the progress panel is shown, the analyze and download buttons are hidden so no
        /// second run can start from them.
        /// </summary>
        private void MostrarPanelProgreso(bool mostrar)
        {
            gb_Progreso.Visible = mostrar;
            bt_Analizar.Visible = !mostrar;
            bt_Descargar.Visible = !mostrar;
        }

        /// <summary>
        /// Opens the search site assigned to the clicked quick-search button. The button's Name
        /// picks the stored search key, the key picks a base URL from Operaciones.UrlBuscadores,
        /// and the URL-encoded title is appended.
        /// </summary>
        private void AbrirEnlace(object? sender, EventArgs e)
        {
            if (sender is not Button button)
            {
                return;
            }
            // Diccionario de botones con sus respectivos valores de búsqueda
            var buscadores = new Dictionary<string, string>
            {
                { "bt_ButtonSearch1", options.ImageButton1 },
                { "bt_ButtonSearch2", options.ImageButton2 },
                { "bt_ButtonSearch3", options.ImageButton3 }
            };
            // A sender that is not one of the three mapped buttons gives null and ends in the
            // "button not recognized" message, as does a key missing from UrlBuscadores.
            string? buscador = buscadores.GetValueOrDefault(button.Name);
            if (string.IsNullOrEmpty(buscador)
                || !Operaciones.UrlBuscadores.TryGetValue(buscador, out string? busqueda))
            {
                MostrarNotificaciones(Operaciones.SolicitarValorDiccionario(dictionaryMain, "BotonNoReconocido"), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorAplicacion"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The title is URL-encoded for the query string: spaces become '+', so "Blade Runner"
            // becomes "Blade+Runner", and characters such as '&', '#' or '+' are escaped.
            string nombreURL = System.Net.WebUtility.UrlEncode(tb_Titulo.Text);
            if (busqueda.Contains("youtube") && check_Trailer.Checked)
            {
                // The trailer words are appended only for a YouTube search with check_Trailer set;
                // every other search instead has the year removed below.
                nombreURL += "+Trailer+Español";
            }
            else
            {
                // UrlEncode leaves parentheses as they are, so a year such as "(1982)" in the
                // encoded title still matches this pattern and is removed.
                nombreURL = Regex.Replace(nombreURL, @"\(\d{4}\)", "").Trim();
            }
            // UseShellExecute = true lets the URL open in the default browser instead of being
            // started as an executable.
            Process.Start(new ProcessStartInfo(busqueda + nombreURL) { UseShellExecute = true });
        }

        /// <summary>
        /// Sends the link and title to the server as form fields together with the app token and
        /// session id. In test mode (Datos.Test) nothing is sent. Declared async void, so callers
        /// cannot await it.
        /// </summary>
        private async void InsertarDatos(string enlace, string titulo)
        {
            if (!Datos.Test)
            {
                FormUrlEncodedContent values = new([
                    new KeyValuePair<string, string>("apptoken", Datos.token),
                    new KeyValuePair<string, string>("operation", "insert_link"),
                    new KeyValuePair<string, string>("link", enlace),
                    new KeyValuePair<string, string>("title", titulo),
                    new KeyValuePair<string, string>("session_id", sessionID)]);
                await OperacionesAPI.InsertarDatos(values);
            }
        }

        private void NotificationsSettings()
        {
            // The menu item's checked state is the source of truth: it is copied to the options,
            // animated and then saved.
            options.Notifications = notificacionesMenuItem.Checked;
            TimerNotificaciones(options.Notifications);
            OperacionesIO.GuardarArchivoAjustes(options);
        }

        /// <summary>
        /// Animates the window height between 810 (notifications on) and 900 (notifications off),
        /// one tick at a time. Both handlers are detached before one is attached, so switching
        /// quickly never leaves two handlers fighting over the height or one attached twice.
        /// </summary>
        private void TimerNotificaciones(bool estado)
        {
            timer.Stop();
            timer.Interval = 1;

            timer.Tick -= Timer_NotificacionesTickDisminuir;
            timer.Tick -= Timer_NotificacionesTickAumentar;

            if (estado)
            {
                // The status group is hidden before shrinking begins; when growing, it only
                // reappears after the full height is reached.
                gb_Estado.Visible = false;
                timer.Tick += Timer_NotificacionesTickDisminuir;
            }
            else
            {
                timer.Tick += Timer_NotificacionesTickAumentar;
            }

            timer.Start();
        }

        private void Timer_NotificacionesTickDisminuir(object? sender, EventArgs e)
        {
            if (ClientSize.Height > 810)
            {
                // Width stays at 700 and each tick removes velocidadTick pixels. A step that
                // passes 810 is corrected by the else branch, which sets exactly 810 and stops the
                // timer.
                ClientSize = new Size(700, ClientSize.Height - velocidadTick);
            }
            else
            {
                ClientSize = new Size(700, 810);
                timer.Stop();
                timer.Tick -= Timer_NotificacionesTickDisminuir;
            }
        }

        private void Timer_NotificacionesTickAumentar(object? sender, EventArgs e)
        {
            if (ClientSize.Height < 900)
            {
                // Mirrors the shrinking handler. Growth stops at exactly 900, which corrects any
                // overshoot from the last step, then detaches itself and shows gb_Estado.
                ClientSize = new Size(700, ClientSize.Height + velocidadTick);
            }
            else
            {
                ClientSize = new Size(700, 900);
                timer.Stop();
                timer.Tick -= Timer_NotificacionesTickAumentar;
                gb_Estado.Visible = true;
            }
        }

        /// <summary>
        /// Makes opcion the only checked search engine in its button's menu, updates that button's
        /// icon and saved setting, and then rechecks the buttons. The button index comes from the
        /// digit in the item's name.
        /// </summary>
        private void ActivarBotones(ToolStripMenuItem opcion)
        {
            var opcionesPorBoton = new Dictionary<int, List<ToolStripMenuItem>>
            {
                // Cuando se lanza el evento se comprueba en este diccionario qué posición está como cliqueada y se asigna al lugar correspondiente
                {
                    0,
                    [filmAffinityToolStripMenuItem0, youTubeToolStripMenuItem0, iMDBToolStripMenuItem0, sensaCineToolStripMenuItem0, rottenTomatoesToolStripMenuItem0, theMovieDatabaseToolStripMenuItem0, metacriticToolStripMenuItem0, justWatchToolStripMenuItem0]
                },
                {
                    1,
                    [filmAffinityToolStripMenuItem1, youTubeToolStripMenuItem1, iMDBToolStripMenuItem1, sensaCineToolStripMenuItem1, rottenTomatoesToolStripMenuItem1, theMovieDatabaseToolStripMenuItem1, metacriticToolStripMenuItem1, justWatchToolStripMenuItem1]
                },
                {
                    2,
                    [filmAffinityToolStripMenuItem2, youTubeToolStripMenuItem2, iMDBToolStripMenuItem2, sensaCineToolStripMenuItem2, rottenTomatoesToolStripMenuItem2, theMovieDatabaseToolStripMenuItem2, metacriticToolStripMenuItem2, justWatchToolStripMenuItem2]
                }
            };
            if (opcion?.Name is not null)
            {
                string nombre = opcion.Name;
                // Example: "youTubeToolStripMenuItem1" has no '0' but has a '1', so it belongs to
                // button 1. Any name with neither digit falls to button 2.
                int boton = nombre.Contains('0') ? 0
                          : nombre.Contains('1') ? 1
                          : 2;
                if (opcionesPorBoton.TryGetValue(boton, out List<ToolStripMenuItem>? lista))
                {
                    // Every item in the group is unchecked first, so after this loop only opcion
                    // remains checked.
                    foreach (ToolStripMenuItem menu in lista)
                    {
                        menu.Checked = false;
                    }
                    opcion.Checked = true;
                    CambiarIcono(opcion.Name, boton);
                }
            }
            // This runs even when opcion or its name is null.
            ComprobarBotonesBusqueda();
        }

        /// <summary>
        /// Checks the chosen language item and unchecks the other eleven, stores its code in the
        /// options, reloads the dictionary and saves the settings. The code must match a property
        /// name in the language file, because LoadDictionary reads that property.
        /// </summary>
        private void ActivarBotonConfigurarIdioma(object? sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem opcion)
            {
                // Diccionario de opciones de idioma con sus valores correspondientes
                var opciones = new Dictionary<string, ToolStripMenuItem>
                {
                    { "spanishMenuItem", spanishMenuItem },
                    { "englishMenuItem", englishMenuItem },
                    { "portugueseMenuItem", portugueseMenuItem },
                    { "frenchMenuItem", frenchMenuItem },
                    { "germanMenuItem", germanMenuItem },
                    { "russianMenuItem", russianMenuItem },
                    { "italianMenuItem", italianMenuItem },
                    { "japaneseMenuItem", japaneseMenuItem },
                    { "chineseSimplifiedMenuItem", chineseSimplifiedMenuItem },
                    { "catalanMenuItem", catalanMenuItem },
                    { "basqueMenuItem", basqueMenuItem },
                    { "galicianMenuItem", galicianMenuItem }
                };
                var idiomas = new Dictionary<string, string>
                {
                    {"spanishMenuItem", "es"},
                    {"englishMenuItem", "en"},
                    {"portugueseMenuItem", "pt"},
                    {"frenchMenuItem", "fr"},
                    {"germanMenuItem", "de"},
                    {"russianMenuItem", "ru"},
                    {"italianMenuItem", "it"},
                    {"japaneseMenuItem", "jp"},
                    {"chineseSimplifiedMenuItem", "zh-CN"},
                    {"catalanMenuItem", "ca"},
                    {"basqueMenuItem", "eu"},
                    {"galicianMenuItem", "gl"},
                };
                // Marcar la opción seleccionada y notificar al programa su cambio en el menú de configuración
                foreach (var kvp in opciones)
                {
                    if (opcion.Name == kvp.Key)
                    {
                        kvp.Value.Checked = true;
                        // The indexer cannot fail here, because both dictionaries use the same
                        // twelve keys.
                        options.Language = idiomas[kvp.Key];
                    }
                    else
                    {
                        kvp.Value.Checked = false;
                    }
                }
            }
            // Regenerar el diccionario según el idioma seleccionado
            LoadDictionary();
            OperacionesIO.GuardarArchivoAjustes(options);
        }

        /// <summary>
        /// Sets the icon of the numbered search button from the first image key contained in the
        /// menu item's name, and stores the setting as the lower-cased key plus "icon". Example:
        /// "youTubeToolStripMenuItem1" matches "youTube", so button 2 shows the YouTube icon and
        /// ImageButton2 becomes "youtubeicon".
        /// </summary>
        private void CambiarIcono(string nombre, int boton)
        {
            // Diccionario con las imagenes que se usarán como iconos
            var imagenes = new Dictionary<string, Image>
            {
                { "filmAffinity", Resources.filmaffinityicon },
                { "youTube", Resources.youtubeicon },
                { "iMDB", Resources.imdbicon },
                { "sensaCine", Resources.sensacineicon },
                { "rottenTomatoes", Resources.rottentomatoesicon },
                { "theMovieDatabase", Resources.themoviedatabaseicon },
                { "metacritic", Resources.metacriticicon },
                { "justWatch", Resources.justwatchicon }
            };
            var buscador = imagenes.FirstOrDefault(i => nombre.Contains(i.Key));
            switch (boton)
            {
                case 0:
                    bt_ButtonSearch1.BackgroundImage = buscador.Value;
                    options.ImageButton1 = buscador.Key.ToLower() + "icon";
                    break;
                case 1:
                    bt_ButtonSearch2.BackgroundImage = buscador.Value;
                    options.ImageButton2 = buscador.Key.ToLower() + "icon";
                    break;
                case 2:
                    bt_ButtonSearch3.BackgroundImage = buscador.Value;
                    options.ImageButton3 = buscador.Key.ToLower() + "icon";
                    break;
            }
            // The settings are saved on every icon change, not only when the menu closes.
            OperacionesIO.GuardarArchivoAjustes(options);
        }

        private void AbrirURL(object? sender, EventArgs e)
        {
            Operaciones.AbrirWeb();
        }

        private void FlechaAyudaColor(object? sender, EventArgs e)
        {
            if (sender is Label label)
            {
                // Colors are compared by ARGB value, so any color numerically equal to white
                // counts as white whatever its name. Each call switches the label to the other of
                // the two colors.
                label.ForeColor = label.ForeColor.ToArgb() == ColorTranslator.FromHtml("#ffffff").ToArgb() ? ColorTranslator.FromHtml("#1b2f45") : ColorTranslator.FromHtml("#ffffff");
            }
        }

        private void FlechaAyudaClic(object? sender, EventArgs e)
        {
            if (sender is Label label)
            {
                // Works as an accordion: clicking an open arrow closes its panel, while clicking a
                // closed one closes all five panels and then opens only its own.
                Dictionary<Label, Panel> panelesExplicativos = new()
                {
                    { lb_Desplegar1, panel_Trailer2 },
                    { lb_Desplegar2, panel_Convertir2 },
                    { lb_Desplegar3, panel_TituloReal2 },
                    { lb_Desplegar4, panel_CrearCarpeta2 },
                    { lb_Desplegar5, panel_Sencillo2 }
                };
                // Si el texto es ▼ y se lanza se sabe que es porque se ha pinchado sobre él y seteo el texto a ▶ y oculto el panel.
                if (label.Text == "▼")
                {
                    label.Text = "▶";
                    panelesExplicativos[label].Visible = false;
                }
                else
                {
                    // Si el texto es ▶ seteo todas las posiciones a ▶ para que no haya conflictos y se ve entero.
                    foreach (KeyValuePair<Label, Panel> etiquetas in panelesExplicativos)
                    {
                        etiquetas.Key.Text = "▶";
                        etiquetas.Value.Visible = false;
                    }
                    label.Text = "▼";
                    panelesExplicativos[label].Visible = true;
                }
            }
        }

        /// <summary>
        /// Loads the language file into Datos.DiccionarioDoc and Datos.Diccionario, then applies
        /// the language. A missing or unparsable file falls back to the built-in base dictionary. A
        /// file whose "version" differs from the app version is deleted and downloaded again before
        /// it is parsed.
        /// </summary>
        private async Task LoadDictionary()
        {
            string ruta = OperacionesIO.FileSource(Datos.languageFile);
            if (!File.Exists(ruta))
            {
                Datos.GenerarDiccionarioBase();
                AplicarIdioma();
                return;
            }
            try
            {
                string json = File.ReadAllText(ruta);
                JsonDocument? newDoc = Operaciones.ParsearJsonSeguro(json);
                if (newDoc is null)
                {
                    Datos.GenerarDiccionarioBase();
                    AplicarIdioma();
                    return;
                }
                // GetProperty throws when "version" is missing; the catch below then falls back to
                // the base dictionary.
                if (newDoc.RootElement.GetProperty("version").GetString() != Datos.appVersion)
                {
                    // Descartar lectura previa y actualizar diccionario
                    newDoc.Dispose();
                    File.Delete(ruta);
                    await Operaciones.DescargarDiccionario();
                    // If the download did not write the file, ReadAllText throws and the catch
                    // again falls back to the base dictionary.
                    newDoc = Operaciones.ParsearJsonSeguro(File.ReadAllText(ruta));
                    if (newDoc is null)
                    {
                        Datos.GenerarDiccionarioBase();
                        AplicarIdioma();
                        return;
                    }
                }
                // El documento lo mantiene Datos.DiccionarioDoc; se libera el anterior.
                Datos.DiccionarioDoc?.Dispose();
                Datos.DiccionarioDoc = newDoc;
                // A language code missing from the file makes GetProperty throw, which also ends
                // in the base dictionary.
                Datos.Diccionario = newDoc.RootElement.GetProperty(options.Language);
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
                Datos.GenerarDiccionarioBase();
            }
            // Aplicar el idioma tras crear el diccionario
            AplicarIdioma();
        }

        /// <summary>
        /// Marks the stored engine as checked for one of the three quick-search buttons. recurso is
        /// a saved value such as "youtubeicon", and opcion, from 0 to 2, picks the menu item for
        /// that button. The lookup ignores case, so the "filmaffinityicon" that CambiarIcono saves
        /// still matches the "filmAffinityicon" key. An unknown recurso does nothing.
        /// </summary>
        private void MenuQuicksearchButtonsSetup(string recurso, int opcion)
        {
            // Diccionario para facilitar la automatización de los botones de búsqueda y así no repetir tanto código.
            var opciones = new Dictionary<string, ToolStripMenuItem[]>(StringComparer.OrdinalIgnoreCase)
            {
                { "filmAffinityicon", [filmAffinityToolStripMenuItem0, filmAffinityToolStripMenuItem1, filmAffinityToolStripMenuItem2] },
                { "youtubeicon", [youTubeToolStripMenuItem0,youTubeToolStripMenuItem1,youTubeToolStripMenuItem2] },
                { "imdbicon", [iMDBToolStripMenuItem0,iMDBToolStripMenuItem1,iMDBToolStripMenuItem2] },
                { "sensacineicon", [sensaCineToolStripMenuItem0,sensaCineToolStripMenuItem1, sensaCineToolStripMenuItem2] },
                { "rottentomatoesicon", [rottenTomatoesToolStripMenuItem0,rottenTomatoesToolStripMenuItem1, rottenTomatoesToolStripMenuItem2] },
                { "themoviedatabaseicon", [theMovieDatabaseToolStripMenuItem0,theMovieDatabaseToolStripMenuItem1, theMovieDatabaseToolStripMenuItem2] },
                { "metacriticicon", [metacriticToolStripMenuItem0,metacriticToolStripMenuItem1, metacriticToolStripMenuItem2] },
                { "justwatchicon", [justWatchToolStripMenuItem0,justWatchToolStripMenuItem1, justWatchToolStripMenuItem2] },
            };
            if (opciones.TryGetValue(recurso, out ToolStripMenuItem[]? lista))
            {
                ActivarBotones(lista[opcion]);
            }
        }


        /// <summary>
        /// Opens the download folder in Explorer, creating it first so Explorer is never given a
        /// path that does not exist.
        /// </summary>
        public void AbrirCarpeta()
        {
            // Comprobar si la carpeta de descargas existe
            if (!Directory.Exists(options.DownloadFolder))
            {
                Directory.CreateDirectory(options.DownloadFolder);
            }
            // Abrir la carpeta de descargas
            try
            {
                // Comando para abrir la carpeta de descargas en el explorador de archivos
                Process.Start("explorer.exe", options.DownloadFolder);
            }
            catch (Exception)
            {
                // On failure the message shows the configured folder path in place of its
                // placeholder.
                MessageBox.Show(Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorAbrirCarpetaDownload").Replace("{Datos.carpetaDownloads}", options.DownloadFolder), Operaciones.SolicitarValorDiccionario(dictionaryMain, "ErrorAplicacion"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
