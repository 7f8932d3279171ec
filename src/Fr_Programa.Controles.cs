using System.Reflection;
using System.Text.Json;
using YT_Downloader.Estilos;

namespace YT_Downloader
{
    // ReSharper disable once InconsistentNaming
    public partial class Fr_Programa : Form
    {
        #region NotificacionEstado

        /// <summary>
        /// Shows a message either as a modal pop-up or as text in the status label. The pop-up is
        /// used whenever notifications are checked, or when they are unchecked but forzarPopup is
        /// set. Otherwise the text goes to lb_Estado, and forzarSalir ends the application after
        /// the message either way.
        /// </summary>
        private void MostrarNotificaciones(string mensaje, string titulo, MessageBoxButtons botones, MessageBoxIcon icono, bool forzarPopup = false, bool forzarSalir = false)
        {
            // Si las notificaciones están desactivadas y queremos mostrar el popup o las notificaciones están activadas, mostramos popup
            if (!notificacionesMenuItem.Checked & forzarPopup || notificacionesMenuItem.Checked)
            {
                // MessageBox.Show blocks until the user closes it, so when forzarSalir is set the
                // exit only happens after the pop-up is dismissed.
                MessageBox.Show(mensaje, titulo, botones, icono);
            }
            else if (mensaje.Length < 100) // Mostramos notificación en la parte inferior de la aplicación
            {
                // Escribimos el estado con la hora en la que se produce el aviso
                lb_Estado.Text = $@"{DateTime.Now:HH:mm:ss}: {mensaje}";
            }
            else
            {
                // Messages of 100 characters or more are written without the time prefix, so the
                // status label does not grow longer still; a 99-character message gets "HH:mm:ss:
                // " in front of it.
                lb_Estado.Text = mensaje;
            }
        
            // This runs after both branches, so a message shown only in the status label is barely
            // visible before the application closes.
            if (forzarSalir)
            {
                Application.Exit();
            }
        }
        
        #endregion
        
        #region BotonesDescarga
        
        /// <summary>
        /// Lets the user pick the download folder, starting at the current one. A new folder
        /// invalidates the prepared file name, so the download button is disabled until the link is
        /// analysed again. The settings file is saved even when the dialog is cancelled.
        /// </summary>
        private void SelectDestinationFolder()
        {
            using FolderBrowserDialog folderBrowser = new();

            // Describimos la funcionalidad del botón
            folderBrowser.Description = Operaciones.SolicitarValorDiccionario(dictionaryMain, "SeleccionarCarpetaDownload");
            // Mostramos el botón de crear carpeta
            folderBrowser.ShowNewFolderButton = true;
            // Asignamos la carpeta donde estará inicialmente el foco
            folderBrowser.SelectedPath = options.DownloadFolder;

            // Si el cuadro de diálogo se acepta...
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                // Guardamos el nombre de la ruta seleccionada en el diálogo como nueva ruta de descargas
                options.DownloadFolder = folderBrowser.SelectedPath;
                // Desactivamos el botón de descarga
                ModifyDownloadButton("Desactivar");
            }

            // Actualizamos el archivo de opciones
            OperacionesIO.GuardarArchivoAjustes(options);
        }
        
        /// <summary>
        /// Applies one visual state to the analyse or download button, taking the text from the
        /// "Button" section of the main dictionary. The state names are matched exactly, and an
        /// unknown name changes nothing.
        /// </summary>
        private void ModifyDownloadButton(string opcion)
        {
            // Obtenemos el diccionario específico del botón desde el diccionario principal
            JsonElement buttonDictionary = dictionaryMain.GetProperty("Button");

            switch (opcion)
            {
                // Reset state: grey background and disabled, so nothing can be downloaded until
                // analysis succeeds.
                case "Desactivar":
                    // Volvemos a los valores iniciales del botón de descarga
                    bt_Descargar.BackColor = SystemColors.ControlLight;
                    bt_Descargar.ForeColor = Color.Black;
                    bt_Descargar.Enabled = false;
                    bt_Descargar.Text = Operaciones.SolicitarValorDiccionario(buttonDictionary, "bt_Descargar");
                    break;
                case "AnalizarReposo":
                    // Volvemos a los valores iniciales del botón de analizar
                    bt_Analizar.Text = Operaciones.SolicitarValorDiccionario(buttonDictionary, "bt_Analizar");
                    break;
                // Only the text changes here; enabling and disabling the analyse button is left to
                // the caller.
                case "AnalizarTrabajando":
                    // Indicamos que la aplicación está ocupada por el proceso de análisis del enlace
                    bt_Analizar.Text = Operaciones.SolicitarValorDiccionario(buttonDictionary, "bt_Espere");
                    break;
                // Green means a file name is ready and the download can start.
                case "Listo":
                    // Ponemos el botón de descargar en verde cuando los datos están listos para poder descargar
                    bt_Descargar.Enabled = true;
                    bt_Descargar.BackColor = Color.Green;
                    bt_Descargar.ForeColor = Color.White;
                    bt_Descargar.Text = Operaciones.SolicitarValorDiccionario(buttonDictionary, "bt_Descargar");
                    break;
                // Orange keeps the button enabled, so the user can still download when the target
                // file already exists.
                case "YaDescargado":
                    // Ponemos el botón de descargar en naranja cuando se intenta descargar un archivo que ya existe
                    bt_Descargar.Enabled = true;
                    bt_Descargar.BackColor = Color.Orange;
                    bt_Descargar.ForeColor = Color.Black;
                    bt_Descargar.Text = Operaciones.SolicitarValorDiccionario(buttonDictionary, "bt_Descargar");
                    break;
                // Enabled is not changed here, so the button keeps whatever state it had before
                // the download started.
                case "Descargando":
                    // Indicamos que la aplicación está realizando tareas de descarga
                    bt_Descargar.BackColor = Color.DarkRed;
                    bt_Descargar.ForeColor = Color.White;
                    bt_Descargar.Text = Operaciones.SolicitarValorDiccionario(buttonDictionary, "bt_Espere");
                    break;
            }
        }
        
        #endregion
        
        #region BotonesBusqueda

        /// <summary>
        /// The enabled state of bt_ButtonSearch1 drives the colour and icon of all three search
        /// buttons, so the other two are assumed to share its enabled state. Disabled icons are
        /// looked up under the configured image name with "gris" appended, and with the second
        /// argument false.
        /// </summary>
        private void ComprobarBotonesBusqueda()
        {
            // Que todos los botones de búsqueda compartan el mismo color
            bt_ButtonSearch2.BackColor = bt_ButtonSearch3.BackColor = bt_ButtonSearch1.BackColor =
                bt_ButtonSearch1.Enabled ? SystemColors.ControlLight : Color.DarkGray;
        
            // Si el botón está activo, cargamos el icono en color
            if (bt_ButtonSearch1.Enabled)
            {
                bt_ButtonSearch1.BackgroundImage = Operaciones.ObtenerIconoBoton(options.ImageButton1, true);
                bt_ButtonSearch2.BackgroundImage = Operaciones.ObtenerIconoBoton(options.ImageButton2, true);
                bt_ButtonSearch3.BackgroundImage = Operaciones.ObtenerIconoBoton(options.ImageButton3, true);
            }
            else // Si está apagado, cargamos el icono en gris
            {
                bt_ButtonSearch1.BackgroundImage = Operaciones.ObtenerIconoBoton($"{options.ImageButton1}gris", false);
                bt_ButtonSearch2.BackgroundImage = Operaciones.ObtenerIconoBoton($"{options.ImageButton2}gris", false);
                bt_ButtonSearch3.BackgroundImage = Operaciones.ObtenerIconoBoton($"{options.ImageButton3}gris", false);
            }
        }
        
        #endregion

        /// <summary>
        /// Builds fileSaveName from the download folder, a title and the chosen extension. With the
        /// real title, the folder option and the trailer suffix are not applied. For example,
        /// folder C:\V, title "Clip", MP4 selected, folder and trailer checked gives
        /// C:\V\Clip\Clip-trailer.mp4.
        /// </summary>
        private void PrepararArchivoGuardar()
        {
            // Comprobamos si está elegido descargar con título real o con un título propio
            // El título propio de la aplicación elimina caracteres inválidos, pero ignora puntos y acentos
            if (check_TituloReal.Checked) // Obtenemos el título original del vídeo
            {
                // If the analysis data holds no "title" string, the normalised empty title leaves
                // a name made of the extension alone.
                string title = string.Empty;
                
                // Obtenemos el título original del vídeo
                if (linkInformation.ValueKind == JsonValueKind.Object &&
                    linkInformation.TryGetProperty("title", out JsonElement elementTitle))
                {
                    // A JSON null title becomes an empty string instead of null, before it is
                    // passed to NormalizarTitulo.
                    title = elementTitle.GetString() ?? string.Empty;
                }
                
                // Normalizamos el título
                title = Operaciones.NormalizarTitulo(title);
                
                // Creamos el nombre del archivo con la extensión elegida
                // ruta --> C:\\XXXXXXX
                // titleReal --> XXXXXXX
                // extension --> .XXX
                fileSaveName = $"{options.DownloadFolder}\\{title}{DevolverExtensionChecked()}";
            }
            else // Ponemos nombre a la descarga
            {
                // Sustituimos los caracteres inválidos contando que tiene extensión
                string newTitle = Operaciones.NormalizarTitulo(tb_Titulo.Text);
                // Creamos el nombre del archivo con título y extensión
                // extension --> .XXX
                fileSaveName = $"{options.DownloadFolder}\\{DevolverCrearCarpetaChecked(newTitle)}{newTitle}{DevolverTrailerChecked()}{DevolverExtensionChecked()}";
            }
        }
        
        /// <summary>
        /// Returns the title followed by a backslash, so the file is placed in a subfolder named
        /// after it. The value comes before the title in the path.
        /// </summary>
        private string DevolverCrearCarpetaChecked(string nombreArchivo)
        {
            if (!check_Carpeta.Checked) { return ""; }
            return nombreArchivo + @"\";
        }
        
        /// <summary>
        /// The "-trailer" suffix goes between the title and the extension.
        /// </summary>
        private string DevolverTrailerChecked()
        {
            if (!check_Trailer.Checked) { return ""; }
            return "-trailer";
        }
        
        /// <summary>
        /// MKV, WEBM and MP4 are checked in that order. If none of the video formats is selected,
        /// the file is treated as audio and gets .mp3.
        /// </summary>
        private string DevolverExtensionChecked()
        {
            // Comprobamos el formato en el que se descargarán los archivos
            if (radio_MKV.Checked)
            {
                return ".mkv";
            }
            else if (radio_WEBM.Checked)
            {
                return ".webm";
            }
            else if (radio_MP4.Checked)
            {
                return ".mp4";
            }
            else // Si ninguno está marcado significa que es audio
            {
                return ".mp3";
            }
        }

        /// <summary>
        /// Reloads every language dictionary and then sets the text of each control listed below.
        /// Each control is paired with its own field name, which is the key used to look it up in
        /// the dictionary for its kind. A missing key leaves that control's current text as it is.
        /// </summary>
        private void AplicarIdioma()
        {
            // dictionaryMain has to be refreshed here as well, because ModifyDownloadButton and
            // SelectDestinationFolder read their text from it.
            dictionaryMain = Operaciones.DevolverDiccionarioMain();
            dictionaryMenuItems = Operaciones.SolicitarDiccionario(dictionaryMain, "MenuStrip");
            dictionaryButtons = Operaciones.SolicitarDiccionario(dictionaryMain, "Button");
            dictionaryLabels = Operaciones.SolicitarDiccionario(dictionaryMain, "Label");
            dictionaryCheckBoxes = Operaciones.SolicitarDiccionario(dictionaryMain, "CheckBox");
            dictionaryGroupBoxes = Operaciones.SolicitarDiccionario(dictionaryMain, "GroupBox");
                
            // Recorremos todos los elementos para aplicarles los distintos idiomas
           Dictionary<object, string> controlesIdioma = new ()
           {
               { archivoMenuItem, "archivoMenuItem" },
               { opcionesMenuItem, "opcionesMenuItem" },
               { herramientasMenuItem, "herramientasMenuItem" },
               { ayudaMenuItem, "ayudaMenuItem" },
               {carpetaDownloadsMenuItem, "carpetaDownloadsMenuItem"},
               {salirMenuItem, "salirMenuItem"},
               {notificacionesMenuItem, "notificacionesMenuItem"},
               {botonesMenuItem, "botonesMenuItem"},
               {boton1MenuItem, "boton1MenuItem"},
               {boton2MenuItem, "boton2MenuItem"},
               {boton3MenuItem, "boton3MenuItem"},
               {idiomaMenuItem, "idiomaMenuItem"},
               {spanishMenuItem, "spanishMenuItem"},
               {englishMenuItem, "englishMenuItem"},
               {portugueseMenuItem, "portugueseMenuItem"},
               {frenchMenuItem, "frenchMenuItem"},
               {germanMenuItem, "germanMenuItem"},
               {russianMenuItem, "russianMenuItem"},
               {italianMenuItem, "italianMenuItem"},
               {japaneseMenuItem, "japaneseMenuItem"},
               {chineseSimplifiedMenuItem, "chineseSimplifiedMenuItem"},
               {catalanMenuItem, "catalanMenuItem"},
               {basqueMenuItem, "basqueMenuItem"},
               {galicianMenuItem, "galicianMenuItem"},
               {carpetaDeDestinoMenuItem, "carpetaDeDestinoMenuItem"},
               {limpiarCamposMenuItem, "limpiarCamposMenuItem"},
               {compatibilidadesMenuItem, "compatibilidadesMenuItem"},
               {historialDeDescargasMenuItem, "historialDeDescargasMenuItem"},
               {buscarActualizacionesMenuItem, "buscarActualizacionesMenuItem"},
               {buscarDependenciasMenuItem, "buscarDependenciasMenuItem"},
               {sobreMenuItem, "sobreMenuItem"},
               {changelogMenuItem, "changelogMenuItem"},
               {paginaWebMenuItem, "paginaWebMenuItem"},
               {donacionesMenuItem, "donacionesMenuItem"},
               {informarDeUnErrorMenuItem, "informarDeUnErrorMenuItem"},
               {gb_Datos, "gb_Datos"},
               {gb_Opciones, "gb_Opciones"},
               {gb_Formatos, "gb_Formatos"},
               {gb_Informacion, "gb_Informacion"},
               {gb_Estado, "gb_Estado"},
               {lb_Titulo, "lb_Titulo"},
               {lb_Enlace, "lb_Enlace"},
               {check_Trailer, "check_Trailer"},
               {check_Convertir, "check_Convertir"},
               {check_TituloReal, "check_TituloReal"},
               {check_Carpeta, "check_Carpeta"},
               {check_Sencillo, "check_Sencillo"},
               {bt_Analizar, "bt_Analizar"},
               {bt_Descargar, "bt_Descargar"},
               {lb_Ayuda1, "lb_Ayuda1"},
               {lb_Ayuda2, "lb_Ayuda2"},
               {lb_Ayuda3, "lb_Ayuda3"},
               {lb_Ayuda4, "lb_Ayuda4"},
               {lb_Ayuda5, "lb_Ayuda5"}
           };
           
           // The switch picks the dictionary by the runtime type of the control. A control whose
           // type matches none of the cases is skipped without any change.
           foreach (KeyValuePair<object, string> entrada in controlesIdioma)
           {
               switch (entrada.Key)
               {
                   case ToolStripMenuItem item:
                       if (dictionaryMenuItems.TryGetValue(entrada.Value, out string? menuItemText))
                       {
                           item.Text = menuItemText;
                       }
                       break;
                   case Button button:
                       if (dictionaryButtons.TryGetValue(entrada.Value, out string? buttonText))
                       {
                           button.Text = buttonText;
                       }
                       break;
                   case Label label:
                       if (dictionaryLabels.TryGetValue(entrada.Value, out string? labelText))
                       {
                           label.Text = labelText;
                       }
                       break;
                   case CheckBox checkBox:
                       if (dictionaryCheckBoxes.TryGetValue(entrada.Value, out string? checkBoxText))
                       {
                           checkBox.Text = checkBoxText;
                       }
                       break;
                   case GroupBox groupBox:
                       if (dictionaryGroupBoxes.TryGetValue(entrada.Value, out string? groupBoxText))
                       {
                           groupBox.Text = groupBoxText;
                       }
                       break;
               }
           }
        }

        /// <summary>
        /// Disposes the designer-created components only when called from Dispose(), not from the
        /// finalizer. The base form is then disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
