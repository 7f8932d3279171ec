/*
 * Runs the main form's behaviour: startup, settings, version checks, field validation, option and
 * menu handling, the convert-layout animation and link analysis. SecuenciaInicio fixes the startup
 * order: it downloads the dictionary file if it is absent, applies the settings (which end by
 * loading the dictionary), compares versions, stamps the check time and assigns the ID.
 * AnalizarEnlace resets the shared per-link fields, runs EjecutarYTDLP either for a playlist count
 * or for a single link's data, reads linkInformation and fills richtb_Informacion through
 * MostrarDatosLista, MostrarDatosVideo or MostrarErrorEnlace. The timer handlers animate gb_Datos
 * between heights 245 and 180.
 */
using System.Reflection;
using System.Windows.Forms;
using YT_Downloader.Estilos;
using static YT_Downloader.Datos;
using static YT_Downloader.Operaciones;
using static YT_Downloader.OperacionesAPI;
using System.Text.Json;
using System.Net.Http;
namespace YT_Downloader;

public partial class Fr_Programa : Form
{
    /// <summary>
    /// The dictionary file is fetched first so that LoadDictionary at the end of LoadSettings has a
    /// file to read. _lastVersionCheck is set only after CheckVersions, so a VersionCheck call
    /// within _versionCheckInterval of startup returns at once.
    /// </summary>
    private async Task SecuenciaInicio()
    {
        if (!File.Exists(OperacionesIO.FileSource(languageFile)))
        {
            await DescargarDiccionario();
        }
        await LoadSettings();
        await CheckVersions();
        _lastVersionCheck = DateTime.Now;
        AsignarID();
    }

    /// <summary>
    /// With notifications on, the client area is 700×810 and gb_Estado is hidden; with them off, it
    /// is 700×900 and the status group is shown.
    /// </summary>
    private async Task LoadSettings()
    {
        notificacionesMenuItem.Checked = options.Notifications;
        ClientSize = options.Notifications ? new Size(700, 810) : new Size(700, 900);
        gb_Estado.Visible = !options.Notifications;

        // The buttons and images arrays are paired by index, so search button i gets the icon and
        // menu setup of ImageButton(i+1); both arrays must keep the same length and order.
        BotonRedondeado[] buttons = [bt_ButtonSearch1, bt_ButtonSearch2, bt_ButtonSearch3];
        string[] button_images = [options.ImageButton1, options.ImageButton2, options.ImageButton3];

        ComprobarBotonesBusqueda();

        for (int i = 0; i < buttons.Length; i++)
        {
            buttons[i].BackgroundImage = ObtenerIconoBoton(button_images[i], true);

            MenuQuicksearchButtonsSetup(button_images[i], i);
        }

        // Codes are compared with ==, which is exact and case-sensitive: "EN" or an unknown code
        // checks no language item.
        if (options.Language == "es") spanishMenuItem.Checked = true;
        else if (options.Language == "en") englishMenuItem.Checked = true;
        else if (options.Language == "pt") portugueseMenuItem.Checked = true;
        else if (options.Language == "fr") frenchMenuItem.Checked = true;
        else if (options.Language == "de") germanMenuItem.Checked = true;
        else if (options.Language == "ru") russianMenuItem.Checked = true;
        else if (options.Language == "it") italianMenuItem.Checked = true;
        else if (options.Language == "jp") japaneseMenuItem.Checked = true;
        else if (options.Language == "zh-CN") chineseSimplifiedMenuItem.Checked = true;
        else if (options.Language == "ca") catalanMenuItem.Checked = true;
        else if (options.Language == "eu") basqueMenuItem.Checked = true;
        else if (options.Language == "gl") galicianMenuItem.Checked = true;

        await LoadDictionary();
    }

    /// <summary>
    /// Versiones is read by index and needs at least four entries: 0 is the app version, and 1, 2
    /// and 3 are compared with the local ytUpdaterApp, ytdlpApp and DevolverVersionFfmpeg values.
    /// Any single mismatch opens the dependency window once. The app entry gets "v" prepended
    /// before the comparison, so a server value of "2.1" matches an appVersion of "v2.1".
    /// </summary>
    private static async Task CheckVersions()
    {
        Versiones = await SolicitarVersiones();

        if (Versiones[1] != DevolverVersionDependencia(ytUpdaterApp)
            || Versiones[2] != DevolverVersionDependencia(ytdlpApp)
            || Versiones[3] != DevolverVersionFfmpeg())
        {
            AbrirVentanaActualizacionDependencias();
        }

        if ("v" + Versiones[0] != appVersion)
        {
            AbrirVentanaActualizacionAplicacion(Versiones[0]);
        }
    }

    /// <summary>
    /// The check is throttled: it returns if less than _versionCheckInterval has passed. The time
    /// is stamped before the request, so a failed request is not retried until the interval passes
    /// again. Because the method is async void, callers such as AnalizarEnlace do not wait for it.
    /// Its exceptions are caught here and passed to Errores.ManejarErrores, because no caller can
    /// observe them.
    /// </summary>
    private async void VersionCheck()
    {
        if (DateTime.Now - _lastVersionCheck < _versionCheckInterval) return;

        _lastVersionCheck = DateTime.Now;
        try
        {
            // The "archivo" value names the same key that is then read from the reply's root
            // object.
            FormUrlEncodedContent body = new([
                new KeyValuePair<string, string>("apptoken", token),
                new KeyValuePair<string, string>("operation", "version_check"),
                new KeyValuePair<string, string>("archivo", "appversion")
            ]);

            JsonDocument jsonResponse = await ConsultarDatos(body);
            if (jsonResponse != null)
            {
                JsonElement root = jsonResponse.RootElement;
                // GetProperty throws when "appversion" is missing, so a reply without it ends in
                // the catch block and is passed to ManejarErrores.
                root = root.GetProperty("appversion");
                string appVersionFromServer = root.GetString();

                // A null or empty server value is stored as "Desconocida". Inside the UI callback
                // it then leads to the warning notification instead of the update dialog.
                versionDetector = !string.IsNullOrEmpty(appVersionFromServer) ? "v" + appVersionFromServer : "Desconocida";

                // Update the UI if needed
                BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    if (versionDetector != appVersion)
                    {
                        if (!string.IsNullOrEmpty(appVersionFromServer))
                        {
                            Fr_UpdateApp updateApp = new(appVersionFromServer);
                            updateApp.ShowDialog();
                            // ActualizarYTUpdater runs only when the dialog ends with Aceptado
                            // false.
                            if (!updateApp.Aceptado)
                            {
                                ActualizarYTUpdater();
                            }
                        }
                        else MostrarNotificaciones(SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion1"), SolicitarValorDiccionario(dictionaryMain, "TituloNotificacion1"), MessageBoxButtons.OK, MessageBoxIcon.Warning, true, true);
                    }
                }));
            }
            else
            {
                // A null reply shows the same warning as an empty version, but directly rather
                // than through BeginInvoke.
                MostrarNotificaciones(SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion1"), SolicitarValorDiccionario(dictionaryMain, "TituloNotificacion1"), MessageBoxButtons.OK, MessageBoxIcon.Warning, true, true);
            }
        }
        catch (Exception exc)
        {
            Errores.ManejarErrores(exc);
        }
    }

    /// <summary>
    /// With the real-title option on, Analizar needs only a link; with it off, it needs both link
    /// and title. The three search buttons follow the title length only in the off branch, and
    /// ComprobarBotonesBusqueda runs afterwards in both branches. Any change disables download, so
    /// an edited link must be analysed again before it can be downloaded.
    /// </summary>
    private void ComprobacionCamposTexto(object sender, EventArgs e)
    {
        if (check_TituloReal.Checked)
        {
            bt_Analizar.Enabled = !string.IsNullOrEmpty(tb_Enlace.Text);
        }
        else
        {
            bt_Analizar.Enabled = !string.IsNullOrEmpty(tb_Enlace.Text) && !string.IsNullOrEmpty(tb_Titulo.Text);

            bt_ButtonSearch1.Enabled = bt_ButtonSearch2.Enabled = bt_ButtonSearch3.Enabled = tb_Titulo.Text.Length > 0;
        }

        ComprobarBotonesBusqueda();

        ModifyDownloadButton("Desactivar");
    }

    /// <summary>
    /// Marking Enter as handled stops the text box from processing the key further; the first
    /// quick-search button then acts as the default action for the title.
    /// </summary>
    private void TituloEnter(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == (char)Keys.Enter)
        {
            e.Handled = true;
            bt_ButtonSearch1.PerformClick();
        }
    }

    /// <summary>
    /// Besides clearing the fields, this hides the source logo and resets it to the blank image
    /// left by a previous analysis.
    /// </summary>
    private void LimpiarBotones(object sender, EventArgs e)
    {
        tb_Titulo.Clear();
        tb_Enlace.Clear();

        richtb_Informacion.Clear();
        pb_LogotipoStreaming.Visible = false;
        pb_LogotipoStreaming.Image = Properties.Resources.logoblank; // Logotipo Blanco
    }

    /// <summary>
    /// Shared handler that dispatches first on the sender's type and then on its Name, compared
    /// with nameof so that renaming a control keeps its case in step. Names that are not listed do
    /// nothing, except for menu items, where the default case passes names accepted by
    /// EsBotonValido to ActivarBotones.
    /// </summary>
    private async void Opciones(object sender, EventArgs e)
    {
        switch (sender)
        {
            case CheckBox check:
                switch (check.Name)
                {
                    // Turning the real title on clears and disables the trailer and folder options
                    // and greys out the title field. Turning it off re-enables them but leaves
                    // them unchecked. In both cases download is disabled until a new analysis
                    // succeeds.
                    case nameof(check_TituloReal):

                        bool isEnabled = check.Checked;

                        check_Trailer.Checked = false;
                        check_Carpeta.Checked = false;
                        
                        check_Trailer.Enabled =
                            check_Carpeta.Enabled = !isEnabled;

                        tb_Titulo.ReadOnly = isEnabled;
                        tb_Titulo.BackColor = isEnabled ? Color.Gray : Color.White;

                        tb_Titulo.Cursor = isEnabled ? Cursors.Arrow : Cursors.Default;

                        Color newColor = isEnabled ? Color.Gray : Color.White;
                        lb_Titulo.ForeColor = newColor;
                        lb_Titulo.Enabled = !isEnabled;
                        panel_Titulo.BackColor = newColor;

                        bool isUrlWrite = !string.IsNullOrEmpty(tb_Enlace.Text);
                        bool isTitleWrite = !string.IsNullOrEmpty(tb_Titulo.Text);

                        // With the real title on, only the link is required; otherwise both
                        // fields, as in ComprobacionCamposTexto.
                        bt_Analizar.Enabled = isEnabled ? isUrlWrite : isUrlWrite && isTitleWrite;

                        ModifyDownloadButton("Desactivar");
                        bt_Descargar.Enabled = false;
                        break;

                    // The folder option and the real title exclude each other: checking the folder
                    // option clears and disables the real title, and unchecking it enables the
                    // real title again.
                    case nameof(check_Carpeta):
                        check_TituloReal.Checked = false;
                        check_TituloReal.Enabled = !check.Checked;

                        PrepararArchivoGuardar();
                        break;

                    // Convert does not change the layout directly; it starts the timer animation,
                    // which moves gb_Datos and its fields step by step.
                    case nameof(check_Convertir):
                        TimerConvertir(check.Checked);
                        break;

                    case nameof(check_Trailer):
                        PrepararArchivoGuardar();
                        break;
                }
                break;

            case RadioButton:
                PrepararArchivoGuardar();
                break;

            case Button button:
                if (button.Name == nameof(bt_CarpetaDownloads))
                {
                    AbrirCarpeta();
                }
                break;

            case ToolStripMenuItem item:
                switch (item.Name)
                {
                    case nameof(carpetaDownloadsMenuItem):
                        AbrirCarpeta();
                        break;

                    case nameof(carpetaDeDestinoMenuItem):
                        SelectDestinationFolder();
                        break;

                    case nameof(salirMenuItem):
                        Application.Exit();
                        break;

                    // The check mark is toggled here in code, before NotificationsSettings runs.
                    case nameof(notificacionesMenuItem):
                        notificacionesMenuItem.Checked = !notificacionesMenuItem.Checked;
                        NotificationsSettings();
                        break;

                    case nameof(compatibilidadesMenuItem):
                        // This passes the entry that CheckVersions compares with the ytdlpApp
                        // version, so it depends on Versiones having been filled at startup or by
                        // a later refresh.
                        Fr_Compatibilidades fr_Compatibilidades = new(Versiones[2]);
                        fr_Compatibilidades.ShowDialog();
                        break;

                    case nameof(historialDeDescargasMenuItem):
                        Fr_Historial fr_Historial = new();
                        fr_Historial.ShowDialog();
                        break;

                    // Both update entries reload Versiones from the server before opening their
                    // windows, so they do not depend on the values from startup.
                    case nameof(buscarActualizacionesMenuItem):
                        Versiones = await SolicitarVersiones();
                        AbrirVentanaActualizacionAplicacion(Versiones[0]);
                        break;

                    case nameof(buscarDependenciasMenuItem):
                        Versiones = await SolicitarVersiones();
                        Fr_UpdateDependencias fr_UpdateDependencias = new();
                        fr_UpdateDependencias.ShowDialog();
                        break;

                    case nameof(sobreMenuItem):
                        Fr_About about = new();
                        about.ShowDialog();
                        break;

                    case nameof(changelogMenuItem):
                        Fr_ChangeLog fr_Changelog = new();
                        fr_Changelog.ShowDialog();
                        break;

                    case nameof(donacionesMenuItem):
                        try
                        {
                            // UseShellExecute lets the system's default handler open the address;
                            // any failure to start it goes to ManejarErrores.
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo { FileName = "https://paypal.me/calvivia", UseShellExecute = true });
                        }
                        catch (Exception exp)
                        {
                            Errores.ManejarErrores(exp);
                        }
                        break;

                    case nameof(informarDeUnErrorMenuItem):
                        Fr_Informar informar = new(sessionID);
                        informar.ShowDialog();
                        break;

                    default:
                        if (EsBotonValido(item.Name)) ActivarBotones(item);
                        break;
                }
                break;
        }
    }

    private static void HabilitarDobleBuffer(Control control)
    {
        // DoubleBuffered is protected on Control, so it is set through reflection with NonPublic,
        // Instance and SetProperty, and the value is passed as a one-element argument array.
        typeof(Control).InvokeMember("DoubleBuffered", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.SetProperty, null,
                                     control, [true]);
    }

    /// <summary>
    /// Both tick handlers are detached before exactly one is attached, so repeated toggles never
    /// stack handlers or leave both running. Checked shrinks the group and shows gb_Formatos only
    /// at the end; unchecked hides gb_Formatos at once and grows the group. An interval of 1 ms
    /// asks for ticks as fast as the timer allows.
    /// </summary>
    private void TimerConvertir(bool estado)
    {
        timer.Stop();
        timer.Interval = 1;

        timer.Tick -= Timer_ConvertirTickDisminuir;
        timer.Tick -= Timer_ConvertirTickAumentar;

        if (estado)
        {
            timer.Tick += Timer_ConvertirTickDisminuir;
        }
        else
        {
            gb_Formatos.Visible = false;
            timer.Tick += Timer_ConvertirTickAumentar;
        }

        timer.Start();
    }

    /// <summary>
    /// Each tick runs one phase: first the height drops by velocidadTick while it is above 180,
    /// then the six title and link controls move up while lb_Titulo.Top is above 35. For example,
    /// with a step of 10 from 245 the height goes 235 … 185, 175, and then the fields move. The
    /// final branch sets the height to exactly 180, unsubscribes and reveals the formats group. Top
    /// values are not reset to an exact value.
    /// </summary>
    private void Timer_ConvertirTickDisminuir(object sender, EventArgs e)
    {
        if (gb_Datos.Height > 180)
        {
            gb_Datos.Height -= velocidadTick;
        }
        else if (lb_Titulo.Top > 35)
        {
            lb_Titulo.Top -= velocidadTick;
            tb_Titulo.Top -= velocidadTick;
            lb_Enlace.Top -= velocidadTick;
            tb_Enlace.Top -= velocidadTick;
            panel_Titulo.Top -= velocidadTick;
            panel_Enlace.Top -= velocidadTick;
        }
        else
        {
            gb_Datos.Height = 180;
            timer.Stop();
            timer.Tick -= Timer_ConvertirTickDisminuir;
            gb_Formatos.Visible = true;
        }
    }

    /// <summary>
    /// Mirror of the shrink: the height grows to at least 245, then the fields move down until
    /// lb_Titulo.Top reaches 60, and finally the height is set to exactly 245. gb_Formatos was
    /// already hidden in TimerConvertir, so nothing is shown here.
    /// </summary>
    private void Timer_ConvertirTickAumentar(object sender, EventArgs e)
    {
        if (gb_Datos.Height < 245)
        {
            gb_Datos.Height += velocidadTick;
        }
        else if (lb_Titulo.Top < 60)
        {
            lb_Titulo.Top += velocidadTick;
            tb_Titulo.Top += velocidadTick;
            lb_Enlace.Top += velocidadTick;
            tb_Enlace.Top += velocidadTick;
            panel_Titulo.Top += velocidadTick;
            panel_Enlace.Top += velocidadTick;
        }
        else
        {
            gb_Datos.Height = 245;
            timer.Stop();
            timer.Tick -= Timer_ConvertirTickAumentar;
        }
    }

    /// <summary>
    /// enlaceUnico starts as No, so a link that is not a playlist, an empty count result or a "No"
    /// answer all fall through to single-link analysis; only "Yes" treats the link as a list. The
    /// playlist question is asked only when the real title is on and the link contains both
    /// "youtube" and "&amp;list=".
    /// </summary>
    private async void AnalizarEnlace(object sender, EventArgs e)
    {
        ModifyDownloadButton("AnalizarTrabajando");

        linkTitle = personalizeTitle = premiumLink = string.Empty;
        // Live flag and size are read again for each link, so nothing from the previous one is shown
        isLiveLink = false;
        linkFilesize = 0;

        DialogResult enlaceUnico = DialogResult.No;

        // Not awaited: the throttled version check runs alongside the analysis.
        VersionCheck();

        link = NormalizarEnlace(tb_Enlace.Text);

        if (!EsEnlaceValido(link))
        {
            MostrarNotificaciones(SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion2"), SolicitarValorDiccionario(dictionaryMain, "TituloNotificacion2"), MessageBoxButtons.OK, MessageBoxIcon.Error, false, false);
            ModifyDownloadButton("AnalizarReposo");
            return;
        }

        if (check_TituloReal.Checked && link.Contains("youtube", StringComparison.OrdinalIgnoreCase) && link.Contains("&list=", StringComparison.OrdinalIgnoreCase))
        {
            // The output is split on line breaks with empty lines dropped, and only its first line
            // is shown as the video count.
            result = await EjecutarYTDLP(["--flat-playlist", "--print", "%(playlist_count)s"], true, "lista", link);

            if (!string.IsNullOrEmpty(result))
            {
                string[] output = result.Split(['\r', '\n'], StringSplitOptions.RemoveEmptyEntries);

                // Links with "&list=RD" use the message set numbered 4; other playlists use set 3.
                if (link.Contains("&list=RD"))
                {
                    enlaceUnico = MessageBox.Show($"{SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion4")} {output[0]} {SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion4b")}", SolicitarValorDiccionario(dictionaryMain, "TituloNotificacion4"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                else
                {
                    enlaceUnico = MessageBox.Show($"{SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion3")} {output[0]} {SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion3b")}", SolicitarValorDiccionario(dictionaryMain, "TituloNotificacion3"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (enlaceUnico == DialogResult.Yes)
                {
                    videoList = true;

                    MostrarDatosLista(output[0]);
                    InsertarDatos(link, "Lista de videos");
                    ModifyDownloadButton("Listo");
                }
            }
        }

        if (enlaceUnico == DialogResult.No)
        {
            videoList = false;

            // The source name is looked up after streaming-platform normalization; when nothing is
            // recognised, the dictionary's unknown-URL text is used as the page name.
            link = NormalizarEnlacePlataformaStreaming(link);
            string pagina = ObtenerFuentesReconocidas(link);
            pagina = string.IsNullOrEmpty(pagina) ? SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceURLDesconocida") : pagina;

            result = await EjecutarYTDLP(["-j", "--no-playlist"], true, "analizar", link);

            // Si se obtiene información en el parser, se usará en lugar de "result"
            if (linkInformation.ValueKind == JsonValueKind.Object)
            {
                // A JSON null title becomes "No disponible". The raw title is kept in
                // linkTitleToShow for display, while linkTitle holds the normalized form.
                linkTitle = linkInformation.GetProperty("title").GetString() ?? "No disponible";
                linkTitleToShow = linkTitle;
                linkTitle = NormalizarTitulo(linkTitle);
            }
            else
            {
                MostrarNotificaciones(SolicitarValorDiccionario(dictionaryMain, "MensajesNotificacion2"), SolicitarValorDiccionario(dictionaryMain, "TituloNotificacion2"), MessageBoxButtons.OK, MessageBoxIcon.Error, false, false);
                ModifyDownloadButton("AnalizarReposo");
                return;
            }

            personalizeTitle = NormalizarTitulo(tb_Titulo.Text);


            if (linkInformation.TryGetProperty("is_live", out JsonElement enDirecto))
            {
                // A null is_live counts as not live; when the property is absent, isLiveLink keeps
                // the false set at the start.
                isLiveLink = enDirecto.ValueKind != JsonValueKind.Null && enDirecto.GetBoolean();
            }

            if (!isLiveLink)
            {
                if (linkInformation.TryGetProperty("format_note", out JsonElement notaFormato))
                {
                    premiumLink = notaFormato.GetString() ?? string.Empty;
                }

                // Size is read only for non-live links whose format note is present and not
                // Premium; otherwise linkFilesize stays 0 (unknown).
                if (!string.IsNullOrEmpty(premiumLink) && !premiumLink.Contains("Premium", StringComparison.OrdinalIgnoreCase))
                {
                    if (linkInformation.TryGetProperty("filesize_approx", out JsonElement filesizeApprox) && filesizeApprox.ValueKind == JsonValueKind.Number)
                    {
                        // Converts bytes to MB by dividing by 1024 twice and rounds to two
                        // decimals; for example, 1572864 becomes 1.5 and 5242880 becomes 5.
                        linkFilesize = Math.Round((filesizeApprox.GetDecimal() / 1024) / 1024, 2);
                    }
                    else
                    {
                        linkFilesize = 0;
                    }
                }
            }

            // What is displayed depends on result being non-empty, even though the title came from
            // linkInformation. An empty result shows the unsupported-source text and records the
            // link as not valid with InsertarDatos.
            if (!string.IsNullOrEmpty(result))
            {
                MostrarDatosVideo(pagina, linkTitleToShow, isLiveLink);
                InsertarDatos(link, linkTitleToShow);
                PrepararArchivoGuardar();
                ModifyDownloadButton("Listo");
            }
            else
            {
                MostrarErrorEnlace(pagina);
                InsertarDatos(link, "Enlace NO válido");
            }
        }

        // Reached on every path that did not return early, so the analyse button goes back to idle
        // after any "Listo" state set above.
        ModifyDownloadButton("AnalizarReposo");
    }

    /// <summary>
    /// For a playlist the source is always shown as YouTube; a null dictionary entry for the list
    /// notice is written as empty text.
    /// </summary>
    private void MostrarDatosLista(string totalVideos)
    {
        richtb_Informacion.Clear();
        InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceFuente")}: ", 0);
        InsertarTextoRich(richtb_Informacion, "YouTube\n\n", 1);

        InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceTotalVideo")}: ", 0);
        InsertarTextoRich(richtb_Informacion, $"{totalVideos}\n\n{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceAtencion")}:\n", 1);

        InsertarTextoRich(richtb_Informacion, SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceLista") ?? string.Empty, 0);
    }

    private void MostrarDatosVideo(string fuente, string resultado, bool streaming)
    {
        // The logo is shown and enabled only when the image found for the source differs from
        // logoblank.
        pb_LogotipoStreaming.Image = ObtenerLogoFuenteReconocida(fuente);
        pb_LogotipoStreaming.Enabled = pb_LogotipoStreaming.Image != Properties.Resources.logoblank;
        pb_LogotipoStreaming.Visible = pb_LogotipoStreaming.Image != Properties.Resources.logoblank;

        richtb_Informacion.Clear();
        InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceFuente")}: ", 0);
        InsertarTextoRich(richtb_Informacion, $"{fuente}\n", 1);

        InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceTamano")}: ", 0);

        // Sizes of 0 or less show the unknown-size text; AnalizarEnlace leaves 0 for live links,
        // Premium or missing format notes and missing sizes.
        if (linkFilesize > 0)
        {
            InsertarTextoRich(richtb_Informacion, $"{linkFilesize} mb\n\n", 1);
        }
        else
            InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceTamanoDesconocido")}\n\n", 1);

        InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceTituloVideo")}:\n", 0);
        InsertarTextoRich(richtb_Informacion, $"{resultado}\n\n", 1);

        // The attention header and the streaming notice are added only for live links.
        if (streaming)
        {
            InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceAtencion")}:\n", 1);
            InsertarTextoRich(richtb_Informacion, SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceStreaming") ?? string.Empty, 0);
        }
    }

    /// <summary>
    /// pagina is the name AnalizarEnlace resolved, including its unknown-URL fallback; the
    /// unsupported-source text follows it.
    /// </summary>
    private void MostrarErrorEnlace(string pagina)
    {
        richtb_Informacion.Clear();
        InsertarTextoRich(richtb_Informacion, $"{SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceFuente")}: ", 0);
        InsertarTextoRich(richtb_Informacion, $"{pagina}\n\n", 1);
        InsertarTextoRich(richtb_Informacion, SolicitarValorDiccionario(dictionaryMain, "DatosEnlaceSinCompatibilidad") ?? string.Empty, 0);
    }
}
