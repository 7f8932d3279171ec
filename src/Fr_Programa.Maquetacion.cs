/*
 * Builds the main window's layout in code, through one method that fills in controls the partial
 * class already declares. It sets their text, fonts, images, sizes and positions. It nests them
 * into the menu strip, group boxes, panels and a top-down flow panel, and subscribes their events
 * to handlers of the same class. Many menu items, option check boxes, format radios and the
 * downloads button all share the Opciones handler, so that handler receives many different
 * senders. Language items, clearing, link opening, analysing and downloading each have their own
 * handler. Running the method twice would subscribe every handler a second time, so each event
 * would fire its handler twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using YT_Downloader.Estilos;
using static YT_Downloader.Datos;

namespace YT_Downloader
{
    public partial class Fr_Programa : Form
    {
        /// <summary>
        /// Except for the two bordered panels, every control used here must already be constructed,
        /// because the method only assigns properties and never creates them; a null field throws
        /// NullReferenceException at its first assignment. Vertically the window stacks as follows:
        /// the menu from y 0, the logo from 26, the bordered options area from 210 to 540, the
        /// information group from 550 to 800 and the status group from 810 to 890, with 10 px gaps
        /// between the last three.
        /// </summary>
        private void AjustarDiseñoManual()
        {
            // A local panel built from a colour parsed from a hex string and a width of 2. After
            // this method returns it is reachable only through the form's Controls collection,
            // under the Name set below.
            var panelLogoBorder = new PanelBordeRedondo(ColorTranslator.FromHtml("#2c4a6e"), 2f);
            var panelOpcionesBorder = new PanelBordeRedondo(null, 0f);

            // MenuStrip principal
            menuNavegador.Name = "menuNavegador";
            // At 96 DPI, 9.75 pt is exactly 13 px (9.75 × 96 / 72), which is why this fractional
            // size is used for several fonts in the form.
            menuNavegador.Font = new Font("Segoe UI", 9.75f);
            // The order of this array is the left-to-right order of the top-level menus on the
            // strip.
            menuNavegador.Items.AddRange(new ToolStripItem[] { archivoMenuItem, opcionesMenuItem, herramientasMenuItem, ayudaMenuItem });
            // The width matches the logo's 700 px. The 26 px height is read back when the logo is
            // placed, so changing it moves everything positioned from the logo's top.
            menuNavegador.Size = new Size(700, 26);
            menuNavegador.Location = new Point(0, 0);
            // With TabStop off, Tab cycles only through the input controls, whose TabIndex values
            // run from 0 to 17 below, and skips the menu strip.
            menuNavegador.TabStop = false;

            // Menú Archivo
            archivoMenuItem.Name = "archivoMenuItem";
            // The ampersand makes the next letter the Alt mnemonic, so Alt+A opens this menu.
            // Opciones and Herramientas use O and H the same way.
            archivoMenuItem.Text = "&Archivo";
            // The separator sits between the folder shortcut and the exit item. Both of those
            // items go to the same Opciones handler, which has to tell them apart by sender.
            archivoMenuItem.DropDownItems.AddRange(new ToolStripItem[] { carpetaDownloadsMenuItem, toolStripSeparator1, salirMenuItem });
            archivoMenuItem.Size = new Size(63, 21);
            carpetaDownloadsMenuItem.Name = "carpetaDownloadsMenuItem";
            carpetaDownloadsMenuItem.Text = "Carpeta Downloads";
            carpetaDownloadsMenuItem.Image = Properties.Resources.foldermenuicon;
            carpetaDownloadsMenuItem.Size = new Size(191, 22);
            // The toolbar button bt_Canal CarpetaDownloads is also subscribed to Opciones, so the
            // menu entry and the button reach the same handler through different senders.
            carpetaDownloadsMenuItem.Click += new EventHandler(this.Opciones);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(188, 6);
            salirMenuItem.Name = "salirMenuItem";
            salirMenuItem.Text = "Salir";
            salirMenuItem.Image = Properties.Resources.doormenuicon;
            salirMenuItem.Size = new Size(191, 22);
            salirMenuItem.Click += new EventHandler(this.Opciones);

            // Menú Opciones
            opcionesMenuItem.Name = "opcionesMenuItem";
            opcionesMenuItem.Text = "&Opciones";
            // Order of the entries in the Opciones drop-down: notifications, the three button
            // submenus, language, then destination folder.
            opcionesMenuItem.DropDownItems.AddRange(new ToolStripItem[] { notificacionesMenuItem, botonesMenuItem, idiomaMenuItem, carpetaDeDestinoMenuItem });
            opcionesMenuItem.Size = new Size(75, 21);

            // Notificaciones
            notificacionesMenuItem.Name = "notificacionesMenuItem";
            notificacionesMenuItem.Text = "Notificaciones";
            // The item starts with a check mark. CheckOnClick stays at its default of false, so
            // clicking it does not toggle the mark by itself; the mark changes only when code
            // assigns Checked.
            notificacionesMenuItem.Checked = true;
            notificacionesMenuItem.Size = new Size(189, 22);
            notificacionesMenuItem.Click += new EventHandler(this.Opciones);

            // Botones de acceso a página web
            botonesMenuItem.Name = "botonesMenuItem";
            botonesMenuItem.Text = "Botones";
            botonesMenuItem.Image = Properties.Resources.SearchIcon;
            // One submenu per search button. Each offers the same eight sites, and the names end
            // in 0, 1 or 2 to match Botón 1, 2 and 3.
            botonesMenuItem.DropDownItems.AddRange(new ToolStripItem[] { boton1MenuItem, boton2MenuItem, boton3MenuItem });
            botonesMenuItem.Size = new Size(189, 22);

            // Botón 1
            boton1MenuItem.Name = "boton1MenuItem";
            boton1MenuItem.Text = "Botón 1";
            // Only this group's FilmAffinity entry starts checked. That matches the FilmAffinity
            // image given to bt_ButtonSearch1 further down. ToolStrip gives no radio behaviour, so
            // nothing here unchecks the other seven.
            boton1MenuItem.DropDownItems.AddRange(new ToolStripItem[] { filmAffinityToolStripMenuItem0, youTubeToolStripMenuItem0, iMDBToolStripMenuItem0, sensaCineToolStripMenuItem0, rottenTomatoesToolStripMenuItem0, theMovieDatabaseToolStripMenuItem0, metacriticToolStripMenuItem0, justWatchToolStripMenuItem0 });
            boton1MenuItem.Size = new Size(121, 22);
            filmAffinityToolStripMenuItem0.Name = "filmAffinityToolStripMenuItem0";
            filmAffinityToolStripMenuItem0.Text = "FilmAffinity";
            // The default choice for button 1. Botón 2 defaults to YouTube and Botón 3 to IMDB,
            // mirroring the background images of bt_ButtonSearch2 and bt_ButtonSearch3.
            filmAffinityToolStripMenuItem0.Checked = true;
            filmAffinityToolStripMenuItem0.Size = new Size(196, 22);
            filmAffinityToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            youTubeToolStripMenuItem0.Name = "youTubeToolStripMenuItem0";
            youTubeToolStripMenuItem0.Text = "YouTube";
            youTubeToolStripMenuItem0.Size = new Size(196, 22);
            youTubeToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            iMDBToolStripMenuItem0.Name = "iMDBToolStripMenuItem0";
            iMDBToolStripMenuItem0.Text = "IMDB";
            iMDBToolStripMenuItem0.Size = new Size(196, 22);
            iMDBToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            sensaCineToolStripMenuItem0.Name = "sensaCineToolStripMenuItem0";
            sensaCineToolStripMenuItem0.Text = "SensaCine";
            sensaCineToolStripMenuItem0.Size = new Size(196, 22);
            sensaCineToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            rottenTomatoesToolStripMenuItem0.Name = "rottenTomatoesToolStripMenuItem0";
            rottenTomatoesToolStripMenuItem0.Text = "Rotten Tomatoes";
            rottenTomatoesToolStripMenuItem0.Size = new Size(196, 22);
            rottenTomatoesToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            theMovieDatabaseToolStripMenuItem0.Name = "theMovieDatabaseToolStripMenuItem0";
            theMovieDatabaseToolStripMenuItem0.Text = "The Movie Database";
            theMovieDatabaseToolStripMenuItem0.Size = new Size(196, 22);
            theMovieDatabaseToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            metacriticToolStripMenuItem0.Name = "metacriticToolStripMenuItem0";
            metacriticToolStripMenuItem0.Text = "metacritic";
            metacriticToolStripMenuItem0.Size = new Size(196, 22);
            metacriticToolStripMenuItem0.Click += new EventHandler(this.Opciones);
            justWatchToolStripMenuItem0.Name = "justWatchToolStripMenuItem0";
            justWatchToolStripMenuItem0.Text = "JustWatch";
            justWatchToolStripMenuItem0.Size = new Size(196, 22);
            justWatchToolStripMenuItem0.Click += new EventHandler(this.Opciones);

            // Botón 2
            boton2MenuItem.Name = "boton2MenuItem";
            boton2MenuItem.Text = "Botón 2";
            boton2MenuItem.DropDownItems.AddRange(new ToolStripItem[] { filmAffinityToolStripMenuItem1, youTubeToolStripMenuItem1, iMDBToolStripMenuItem1, sensaCineToolStripMenuItem1, rottenTomatoesToolStripMenuItem1, theMovieDatabaseToolStripMenuItem1, metacriticToolStripMenuItem1, justWatchToolStripMenuItem1 });
            boton2MenuItem.Size = new Size(121, 22);
            filmAffinityToolStripMenuItem1.Name = "filmAffinityToolStripMenuItem1";
            filmAffinityToolStripMenuItem1.Text = "FilmAffinity";
            filmAffinityToolStripMenuItem1.Size = new Size(196, 22);
            filmAffinityToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            youTubeToolStripMenuItem1.Name = "youTubeToolStripMenuItem1";
            youTubeToolStripMenuItem1.Text = "YouTube";
            // Default for button 2. It corresponds to the youtubeicon image set on
            // bt_ButtonSearch2.
            youTubeToolStripMenuItem1.Checked = true;
            youTubeToolStripMenuItem1.Size = new Size(196, 22);
            youTubeToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            iMDBToolStripMenuItem1.Name = "iMDBToolStripMenuItem1";
            iMDBToolStripMenuItem1.Text = "IMDB";
            iMDBToolStripMenuItem1.Size = new Size(196, 22);
            iMDBToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            sensaCineToolStripMenuItem1.Name = "sensaCineToolStripMenuItem1";
            sensaCineToolStripMenuItem1.Text = "SensaCine";
            sensaCineToolStripMenuItem1.Size = new Size(196, 22);
            sensaCineToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            rottenTomatoesToolStripMenuItem1.Name = "rottenTomatoesToolStripMenuItem1";
            rottenTomatoesToolStripMenuItem1.Text = "Rotten Tomatoes";
            rottenTomatoesToolStripMenuItem1.Size = new Size(196, 22);
            rottenTomatoesToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            theMovieDatabaseToolStripMenuItem1.Name = "theMovieDatabaseToolStripMenuItem1";
            theMovieDatabaseToolStripMenuItem1.Text = "The Movie Database";
            theMovieDatabaseToolStripMenuItem1.Size = new Size(196, 22);
            theMovieDatabaseToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            metacriticToolStripMenuItem1.Name = "metacriticToolStripMenuItem1";
            metacriticToolStripMenuItem1.Text = "metacritic";
            metacriticToolStripMenuItem1.Size = new Size(196, 22);
            metacriticToolStripMenuItem1.Click += new EventHandler(this.Opciones);
            justWatchToolStripMenuItem1.Name = "justWatchToolStripMenuItem1";
            justWatchToolStripMenuItem1.Text = "JustWatch";
            justWatchToolStripMenuItem1.Size = new Size(196, 22);
            justWatchToolStripMenuItem1.Click += new EventHandler(this.Opciones);

            // Botón 3
            boton3MenuItem.Name = "boton3MenuItem";
            boton3MenuItem.Text = "Botón 3";
            boton3MenuItem.DropDownItems.AddRange(new ToolStripItem[] { filmAffinityToolStripMenuItem2, youTubeToolStripMenuItem2, iMDBToolStripMenuItem2, sensaCineToolStripMenuItem2, rottenTomatoesToolStripMenuItem2, theMovieDatabaseToolStripMenuItem2, metacriticToolStripMenuItem2, justWatchToolStripMenuItem2 });
            boton3MenuItem.Size = new Size(121, 22);
            filmAffinityToolStripMenuItem2.Name = "filmAffinityToolStripMenuItem2";
            filmAffinityToolStripMenuItem2.Text = "FilmAffinity";
            filmAffinityToolStripMenuItem2.Size = new Size(196, 22);
            filmAffinityToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            youTubeToolStripMenuItem2.Name = "youTubeToolStripMenuItem2";
            youTubeToolStripMenuItem2.Text = "YouTube";
            youTubeToolStripMenuItem2.Size = new Size(196, 22);
            youTubeToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            iMDBToolStripMenuItem2.Name = "iMDBToolStripMenuItem2";
            iMDBToolStripMenuItem2.Text = "IMDB";
            // Default for button 3. It corresponds to the imdbicon image set on bt_ButtonSearch3.
            iMDBToolStripMenuItem2.Checked = true;
            iMDBToolStripMenuItem2.Size = new Size(196, 22);
            iMDBToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            sensaCineToolStripMenuItem2.Name = "sensaCineToolStripMenuItem2";
            sensaCineToolStripMenuItem2.Text = "SensaCine";
            sensaCineToolStripMenuItem2.Size = new Size(196, 22);
            sensaCineToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            rottenTomatoesToolStripMenuItem2.Name = "rottenTomatoesToolStripMenuItem2";
            rottenTomatoesToolStripMenuItem2.Text = "Rotten Tomatoes";
            rottenTomatoesToolStripMenuItem2.Size = new Size(196, 22);
            rottenTomatoesToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            theMovieDatabaseToolStripMenuItem2.Name = "theMovieDatabaseToolStripMenuItem2";
            theMovieDatabaseToolStripMenuItem2.Text = "The Movie Database";
            theMovieDatabaseToolStripMenuItem2.Size = new Size(196, 22);
            theMovieDatabaseToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            metacriticToolStripMenuItem2.Name = "metacriticToolStripMenuItem2";
            metacriticToolStripMenuItem2.Text = "metacritic";
            metacriticToolStripMenuItem2.Size = new Size(196, 22);
            metacriticToolStripMenuItem2.Click += new EventHandler(this.Opciones);
            justWatchToolStripMenuItem2.Name = "justWatchToolStripMenuItem2";
            justWatchToolStripMenuItem2.Text = "JustWatch";
            justWatchToolStripMenuItem2.Size = new Size(196, 22);
            justWatchToolStripMenuItem2.Click += new EventHandler(this.Opciones);

            // Idioma
            idiomaMenuItem.Name = "idiomaMenuItem";
            idiomaMenuItem.Text = "Idioma";
            // Twelve languages. The separator splits the first nine from the last three (Catalan,
            // Basque, Galician). None of them is checked here.
            idiomaMenuItem.DropDownItems.AddRange(new ToolStripItem[] { germanMenuItem, chineseSimplifiedMenuItem, spanishMenuItem, frenchMenuItem, englishMenuItem, italianMenuItem, japaneseMenuItem, portugueseMenuItem, russianMenuItem, toolStripSeparator2, catalanMenuItem, basqueMenuItem, galicianMenuItem });
            idiomaMenuItem.Image = Properties.Resources.languagemenuicon;
            idiomaMenuItem.Size = new Size(189, 22);
            germanMenuItem.Name = "germanMenuItem";
            germanMenuItem.Text = "Alemán";
            germanMenuItem.Image = Properties.Resources.banderaalemanicono;
            germanMenuItem.Size = new Size(192, 22);
            // Every language item is wired to ActivarBotonConfigurarIdioma rather than Opciones.
            // The twelve items are distinguished only by the sender passed to that shared handler.
            germanMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            chineseSimplifiedMenuItem.Name = "chineseSimplifiedMenuItem";
            chineseSimplifiedMenuItem.Text = "Chino (Simplificado)";
            chineseSimplifiedMenuItem.Image = Properties.Resources.banderachinaicono;
            chineseSimplifiedMenuItem.Size = new Size(192, 22);
            chineseSimplifiedMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            spanishMenuItem.Name = "spanishMenuItem";
            spanishMenuItem.Text = "Español";
            spanishMenuItem.Image = Properties.Resources.banderaespañaicono;
            spanishMenuItem.Size = new Size(192, 22);
            spanishMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            frenchMenuItem.Name = "frenchMenuItem";
            frenchMenuItem.Text = "Francés";
            frenchMenuItem.Image = Properties.Resources.banderafranciaicono;
            frenchMenuItem.Size = new Size(192, 22);
            frenchMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            englishMenuItem.Name = "englishMenuItem";
            englishMenuItem.Text = "Inglés";
            englishMenuItem.Image = Properties.Resources.banderaukusaicono;
            englishMenuItem.Size = new Size(192, 22);
            englishMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            italianMenuItem.Name = "italianMenuItem";
            italianMenuItem.Text = "Italiano";
            italianMenuItem.Image = Properties.Resources.banderaitaliaicono;
            italianMenuItem.Size = new Size(192, 22);
            italianMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            japaneseMenuItem.Name = "japaneseMenuItem";
            japaneseMenuItem.Text = "Japonés";
            japaneseMenuItem.Image = Properties.Resources.banderajaponicono;
            japaneseMenuItem.Size = new Size(192, 22);
            japaneseMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            portugueseMenuItem.Name = "portugueseMenuItem";
            portugueseMenuItem.Text = "Portugués";
            portugueseMenuItem.Image = Properties.Resources.banderaportugalicono;
            portugueseMenuItem.Size = new Size(192, 22);
            portugueseMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            russianMenuItem.Name = "russianMenuItem";
            russianMenuItem.Text = "Ruso";
            russianMenuItem.Image = Properties.Resources.banderarusiaicono;
            russianMenuItem.Size = new Size(192, 22);
            russianMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(189, 6);
            catalanMenuItem.Name = "catalanMenuItem";
            catalanMenuItem.Text = "Catalán";
            catalanMenuItem.Image = Properties.Resources.banderacatalunaicono;
            catalanMenuItem.Size = new Size(192, 22);
            catalanMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            basqueMenuItem.Name = "basqueMenuItem";
            basqueMenuItem.Text = "Euskera";
            basqueMenuItem.Image = Properties.Resources.banderaeuskadiicono;
            basqueMenuItem.Size = new Size(192, 22);
            basqueMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);
            galicianMenuItem.Name = "galicianMenuItem";
            galicianMenuItem.Text = "Gallego";
            galicianMenuItem.Image = Properties.Resources.banderagaliciaicono;
            galicianMenuItem.Size = new Size(192, 22);
            galicianMenuItem.Click += new EventHandler(ActivarBotonConfigurarIdioma);

            // Carpeta de destino
            carpetaDeDestinoMenuItem.Name = "carpetaDeDestinoMenuItem";
            carpetaDeDestinoMenuItem.Text = "Carpeta de Destino";
            carpetaDeDestinoMenuItem.Image = Properties.Resources.folderselectionmenuicon;
            carpetaDeDestinoMenuItem.Size = new Size(189, 22);
            // Goes to Opciones like the other option entries. It is not wired to a dedicated
            // handler.
            carpetaDeDestinoMenuItem.Click += new EventHandler(this.Opciones);

            // Menú Herramientas
            herramientasMenuItem.Name = "herramientasMenuItem";
            herramientasMenuItem.Text = "&Herramientas";
            // The five tools in display order. Only Limpiar Campos has its own handler; the other
            // four go to Opciones.
            herramientasMenuItem.DropDownItems.AddRange(new ToolStripItem[] { limpiarCamposMenuItem, compatibilidadesMenuItem, historialDeDescargasMenuItem, buscarActualizacionesMenuItem, buscarDependenciasMenuItem });
            herramientasMenuItem.Size = new Size(98, 21);
            limpiarCamposMenuItem.Name = "limpiarCamposMenuItem";
            limpiarCamposMenuItem.Text = "Limpiar Campos";
            limpiarCamposMenuItem.Image = Properties.Resources.binmenuicon;
            limpiarCamposMenuItem.Size = new Size(208, 22);
            // Shares LimpiarBotones with the bt_Limpiar button, so clearing from the menu and from
            // the button runs the same code.
            limpiarCamposMenuItem.Click += new EventHandler(LimpiarBotones);
            compatibilidadesMenuItem.Name = "compatibilidadesMenuItem";
            compatibilidadesMenuItem.Text = "Compatibilidades";
            compatibilidadesMenuItem.Image = Properties.Resources.greentickmenuicon;
            compatibilidadesMenuItem.Size = new Size(208, 22);
            compatibilidadesMenuItem.Click += new EventHandler(this.Opciones);
            historialDeDescargasMenuItem.Name = "historialDeDescargasMenuItem";
            historialDeDescargasMenuItem.Text = "Historial de Descargas";
            historialDeDescargasMenuItem.Size = new Size(208, 22);
            historialDeDescargasMenuItem.Click += new EventHandler(this.Opciones);
            buscarActualizacionesMenuItem.Name = "buscarActualizacionesMenuItem";
            buscarActualizacionesMenuItem.Text = "Buscar Actualizaciones";
            buscarActualizacionesMenuItem.Image = Properties.Resources.updatemenuicon;
            buscarActualizacionesMenuItem.Size = new Size(208, 22);
            buscarActualizacionesMenuItem.Click += new EventHandler(this.Opciones);
            buscarDependenciasMenuItem.Name = "buscarDependenciasMenuItem";
            buscarDependenciasMenuItem.Text = "Buscar Dependencias";
            // Uses the same updatemenuicon resource as Buscar Actualizaciones. Historial de
            // Descargas is the only tool entry without an image.
            buscarDependenciasMenuItem.Image = Properties.Resources.updatemenuicon;
            buscarDependenciasMenuItem.Size = new Size(208, 22);
            buscarDependenciasMenuItem.Click += new EventHandler(this.Opciones);

            // Menú Ayuda
            ayudaMenuItem.Name = "ayudaMenuItem";
            ayudaMenuItem.DropDownItems.AddRange(new ToolStripItem[] { sobreMenuItem, changelogMenuItem, paginaWebMenuItem, donacionesMenuItem, informarDeUnErrorMenuItem });
            // The mnemonic letter is y because A is already taken by Archivo, so Alt+Y opens this
            // menu.
            ayudaMenuItem.Text = "A&yuda";
            ayudaMenuItem.Size = new Size(56, 21);
            sobreMenuItem.Name = "sobreMenuItem";
            sobreMenuItem.Text = "Sobre";
            sobreMenuItem.Image = Properties.Resources.infomenuicon;
            sobreMenuItem.Size = new Size(197, 22);
            sobreMenuItem.Click += new EventHandler(this.Opciones);
            changelogMenuItem.Name = "changelogMenuItem";
            changelogMenuItem.Text = "ChangeLog";
            changelogMenuItem.Image = Properties.Resources.changelogmenuicon;
            changelogMenuItem.Size = new Size(197, 22);
            changelogMenuItem.Click += new EventHandler(this.Opciones);

            paginaWebMenuItem.Name = "paginaWebMenuItem";
            paginaWebMenuItem.Text = "Página Web";
            paginaWebMenuItem.Image = Properties.Resources.wwwmenuicon;
            paginaWebMenuItem.Size = new Size(197, 22);
            // Unlike the other help entries, which all go to Opciones, this one is handled by
            // AbrirURL.
            paginaWebMenuItem.Click += new EventHandler(AbrirURL);
            donacionesMenuItem.Name = "donacionesMenuItem";
            donacionesMenuItem.Text = "Donaciones";
            donacionesMenuItem.Image = Properties.Resources.paypalicono;
            donacionesMenuItem.Size = new Size(197, 22);
            donacionesMenuItem.Click += new EventHandler(this.Opciones);
            informarDeUnErrorMenuItem.Name = "informarDeUnErrorMenuItem";
            informarDeUnErrorMenuItem.Text = "Informar de un Error";
            informarDeUnErrorMenuItem.Image = Properties.Resources.notifymenuicon;
            informarDeUnErrorMenuItem.Size = new Size(197, 22);
            informarDeUnErrorMenuItem.Click += new EventHandler(this.Opciones);

            pb_Logo.Name = "pb_Logo";
            pb_Logo.Image = Properties.Resources.logo;
            // StretchImage scales the logo resource to exactly 700 × 171 whatever its own pixel
            // size, so an image with a different aspect ratio is distorted rather than cropped.
            pb_Logo.SizeMode = PictureBoxSizeMode.StretchImage;
            pb_Logo.Size = new Size(700, 171);
            // The top is computed, not fixed. With the menu at Top 0 and Height 26 it lands at y
            // 26, so the logo spans y 26 to 197, leaving 13 px above the bordered panel at 210.
            pb_Logo.Location = new Point(0, menuNavegador.Top + menuNavegador.Height);

            panel_Opciones.Name = "panel_Opciones";
            panel_Opciones.BackColor = Color.Transparent;
            // At 660 × 310 placed at (20, 220), the panel ends at x 680 and y 530.
            panel_Opciones.Size = new Size(660, 310);
            panel_Opciones.Location = new Point(20, 220);
            // In WinForms, controls added earlier sit in front in z-order. So the three group
            // boxes are in front of the buttons added after them, and gb_Progreso, added at the
            // end of the method, starts behind all of these.
            panel_Opciones.Controls.Add(gb_Datos);
            panel_Opciones.Controls.Add(gb_Opciones);
            panel_Opciones.Controls.Add(gb_Formatos);
            panel_Opciones.Controls.Add(bt_Limpiar);
            panel_Opciones.Controls.Add(bt_CarpetaDownloads);
            panel_Opciones.Controls.Add(bt_ButtonSearch1);
            panel_Opciones.Controls.Add(bt_ButtonSearch2);
            panel_Opciones.Controls.Add(bt_ButtonSearch3);
            panel_Opciones.Controls.Add(bt_Analizar);
            panel_Opciones.Controls.Add(bt_Descargar);

            // The Name differs from the variable name. Any lookup by name through Controls has to
            // use this string.
            panelLogoBorder.Name = "Panel_DatosDescarga";
            panelLogoBorder.BackColor = Color.Transparent;
            // This panel frames panel_Opciones with 10 px on every side: 10 + 680 = 690 against 20
            // + 660 = 680 horizontally, and 210 + 330 = 540 against 220 + 310 = 530 vertically.
            panelLogoBorder.Size = new Size(680, 330);
            panelLogoBorder.Location = new Point(10, 210);
            // Only this bordered panel is added to the form's own Controls here. The other
            // containers are nested into one another.
            Controls.Add(panelLogoBorder);

            gb_Datos.Name = "gb_Datos";
            gb_Datos.Text = "DATOS DE DESCARGA";
            gb_Datos.Font = new Font("Segoe UI", 14f, FontStyle.Bold);
            gb_Datos.ForeColor = Color.White;
            // gb_Datos covers x 10 to 410 and y 5 to 185, leaving a 10 px gap before gb_Opciones
            // at x 420 and 5 px above gb_Formatos at y 190.
            gb_Datos.Size = new Size(400, 180);
            gb_Datos.Location = new Point(10, 5);
            gb_Datos.Controls.Add(lb_Titulo);
            gb_Datos.Controls.Add(tb_Titulo);
            // Each text box is added before its white panel, so it sits in front of the panel. The
            // borderless box thus appears to have the panel's white frame around it.
            gb_Datos.Controls.Add(panel_Titulo);
            gb_Datos.Controls.Add(lb_Enlace);
            gb_Datos.Controls.Add(tb_Enlace);
            gb_Datos.Controls.Add(panel_Enlace);
            // Called only after all six children have been added to gb_Datos.
            HabilitarDobleBuffer(gb_Datos);

            lb_Titulo.Name = "lb_Titulo";
            lb_Titulo.Text = "Nombre de archivo / Búsqueda";
            lb_Titulo.Font = new Font("Segoe UI Variable Display", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lb_Titulo.TextAlign = ContentAlignment.MiddleCenter;
            lb_Titulo.ForeColor = Color.White;
            lb_Titulo.Size = new Size(380, 25);
            lb_Titulo.Location = new Point(10, 35);

            panel_Titulo.Name = "panel_Titulo";
            panel_Titulo.BackColor = Color.White;
            panel_Titulo.Size = new Size(380, 28);
            panel_Titulo.Location = new Point(10, 60);
            // This overrides the Top just set through Location. It gives 60 when gb_Formatos
            // reports itself visible and 85 otherwise, a 25 px drop. Control.Visible also returns
            // false while any parent is not shown, so the result depends on when this runs.
            panel_Titulo.Top = gb_Formatos.Visible ? 60 : 85;

            panel_Enlace.Name = "panel_Enlace";
            panel_Enlace.BackColor = Color.White;
            panel_Enlace.Size = new Size(380, 28);
            panel_Enlace.Location = new Point(10, 123);
            // Same rule as the title panel: 123 when the format group reports visible, 148
            // otherwise, again a 25 px shift.
            panel_Enlace.Top = gb_Formatos.Visible ? 123 : 148;

            tb_Titulo.Name = "tb_Titulo";
            tb_Titulo.Font = new Font("Roboto Condensed", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            tb_Titulo.TextAlign = HorizontalAlignment.Center;
            tb_Titulo.BorderStyle = BorderStyle.None;
            // The box is inset in its white panel. The panel runs from x 10 to 390 and y 60 to 88;
            // the box runs from x 20 to 380 and y 65 to 85, leaving 10 px on each side, 5 px above
            // and 3 px below.
            tb_Titulo.Size = new Size(360, 20);
            tb_Titulo.Location = new Point(20, 65);
            // TabIndex orders focus only among siblings in the same container. Within gb_Datos, 0
            // and 1 make the title field come before the URL field.
            tb_Titulo.TabIndex = 0;
            tb_Titulo.TabStop = true;
            // TextChanged also fires when code assigns Text, not only when the user types. Both
            // fields send their changes to the same ComprobacionCamposTexto handler.
            tb_Titulo.TextChanged += new EventHandler(ComprobacionCamposTexto);
            // Only the title field gets a KeyPress handler. The URL field has none in this method.
            tb_Titulo.KeyPress += new KeyPressEventHandler(TituloEnter);

            lb_Enlace.Name = "lb_Enlace";
            lb_Enlace.Text = "URL del video";
            lb_Enlace.Font = new Font("Segoe UI Variable Display", 11.25f, FontStyle.Bold);
            lb_Enlace.TextAlign = ContentAlignment.MiddleCenter;
            lb_Enlace.ForeColor = Color.White;
            lb_Enlace.Size = new Size(380, 25);
            lb_Enlace.Location = new Point(10, 98);

            tb_Enlace.Name = "tb_Enlace";
            tb_Enlace.Font = new Font("Roboto Condensed", 12f);
            tb_Enlace.BorderStyle = BorderStyle.None;
            tb_Enlace.Size = new Size(360, 20);
            tb_Enlace.Location = new Point(20, 128);
            // AllowDrop only lets the box raise drag-and-drop events. No DragEnter or DragDrop
            // handler is attached in this method.
            tb_Enlace.AllowDrop = true;
            tb_Enlace.TabIndex = 1;
            tb_Enlace.TabStop = true;
            tb_Enlace.TextChanged += new EventHandler(ComprobacionCamposTexto);

            gb_Opciones.Name = "gb_Opciones";
            gb_Opciones.Text = "OPCIONES";
            gb_Opciones.Font = new Font("Segoe UI Variable Display", 14f, FontStyle.Bold);
            gb_Opciones.ForeColor = Color.White;
            gb_Opciones.Size = new Size(230, 245);
            // The group spans y 5 to 250, the full height of gb_Datos plus gb_Formatos (which ends
            // at 190 + 60 = 250), and ends at x 650 like the button row.
            gb_Opciones.Location = new Point(420, 5);
            gb_Opciones.Controls.Add(flow_Opciones);

            flow_Opciones.Name = "flow_Opciones";
            // Dock Fill makes the flow panel take the group's client area, so the Size on the next
            // lines is replaced once layout runs.
            flow_Opciones.Dock = DockStyle.Fill;
            // In a TopDown FlowLayoutPanel, children are stacked by the panel itself, so the
            // Location values given to the child panels below are recomputed. Hidden children take
            // no space in the flow.
            flow_Opciones.FlowDirection = FlowDirection.TopDown;
            flow_Opciones.Size = new Size(224, 214);
            // The panels are added in pairs: a header with a check box and arrow, then its help
            // panel. Flow order follows this add order, so each help panel opens directly under
            // its own header.
            flow_Opciones.Controls.Add(panel_Trailer);
            flow_Opciones.Controls.Add(panel_Trailer2);
            flow_Opciones.Controls.Add(panel_Convertir);
            flow_Opciones.Controls.Add(panel_Convertir2);
            flow_Opciones.Controls.Add(panel_TituloReal);
            flow_Opciones.Controls.Add(panel_TituloReal2);
            flow_Opciones.Controls.Add(panel_CrearCarpeta);
            flow_Opciones.Controls.Add(panel_CrearCarpeta2);
            flow_Opciones.Controls.Add(panel_Sencillo);
            flow_Opciones.Controls.Add(panel_Sencillo2);

            panel_Trailer.Name = "panel_Trailer";
            panel_Trailer.Size = new Size(218, 25);
            // Headers have no bottom margin and help panels no top margin, so an opened help panel
            // touches its header. Headers after the first use a top margin of 7 instead of 5.
            panel_Trailer.Margin = new Padding(3, 5, 3, 0);
            // The Location values reproduce the stack with every help panel open: header 5, help 5
            // + 25 = 30, next header 30 + 48 + 6 + 7 = 91, and so on in steps of 86.
            panel_Trailer.Location = new Point(3, 5);
            panel_Trailer.Controls.Add(check_Trailer);
            panel_Trailer.Controls.Add(lb_Desplegar1);

            check_Trailer.Name = "check_Trailer";
            check_Trailer.Text = "Trailer";
            check_Trailer.Font = new Font("Roboto", 10f, FontStyle.Bold);
            check_Trailer.ForeColor = Color.White;
            check_Trailer.Size = new Size(145, 21);
            check_Trailer.Location = new Point(10, 2);
            check_Trailer.TabIndex = 2;
            check_Trailer.TabStop = true;
            check_Trailer.Cursor = Cursors.Hand;
            // CheckedChanged fires on every change of Checked, including assignments from code,
            // and goes to the shared Opciones handler.
            check_Trailer.CheckedChanged += new EventHandler(this.Opciones);

            lb_Desplegar1.Name = "lb_Desplegar1";
            lb_Desplegar1.Text = "▶";
            lb_Desplegar1.Font = Datos.RobotoBold10;
            lb_Desplegar1.ForeColor = ColorTranslator.FromHtml("#1b2f45");
            lb_Desplegar1.AutoSize = true;
            // The check box ends at x 155 (10 + 145), so the arrow at x 186 sits clear of its
            // clickable area inside the 218 px header.
            lb_Desplegar1.Location = new Point(186, 2);
            // All five arrows share FlechaAyudaClic, and MouseEnter and MouseLeave both go to
            // FlechaAyudaColor. Those handlers get only the sender and a plain EventArgs to tell
            // the events apart.
            lb_Desplegar1.Click += new EventHandler(FlechaAyudaClic);
            lb_Desplegar1.MouseEnter += new EventHandler(FlechaAyudaColor);
            lb_Desplegar1.MouseLeave += new EventHandler(FlechaAyudaColor);

            panel_Trailer2.Name = "panel_Trailer2";
            panel_Trailer2.Size = new Size(218, 48);
            panel_Trailer2.Margin = new Padding(3, 0, 3, 6);
            panel_Trailer2.Location = new Point(3, 30);
            // The help panel starts hidden, so the header stack begins collapsed. With all help
            // panels hidden the headers fall at y 5, 37, 69, 101 and 133, each 25 + 7 below the
            // previous one.
            panel_Trailer2.Visible = false;
            panel_Trailer2.Controls.Add(lb_Ayuda1);

            lb_Ayuda1.Name = "lb_Ayuda1";
            lb_Ayuda1.Text = "Añade \"-trailer\" al nombre del archivo. Solo títulos personalizados. Al hacer clic en YouTube, buscará el tráiler del titulo introducido.";
            lb_Ayuda1.Font = Datos.RobotoCondensedRegular7;
            lb_Ayuda1.Size = new Size(217, 40);
            lb_Ayuda1.Location = new Point(0, 4);

            panel_Convertir.Name = "panel_Convertir";
            panel_Convertir.Size = new Size(218, 25);
            panel_Convertir.Margin = new Padding(3, 7, 3, 0);
            // y 91 is 30 + 48 + 6 + 7: the top of the Trailer help panel, its height, its bottom
            // margin and this header's top margin.
            panel_Convertir.Location = new Point(3, 91);
            panel_Convertir.Controls.Add(check_Convertir);
            panel_Convertir.Controls.Add(lb_Desplegar2);

            check_Convertir.Name = "check_Convertir";
            check_Convertir.Text = "Convertir";
            check_Convertir.Font = new Font("Roboto", 10f, FontStyle.Bold);
            check_Convertir.ForeColor = Color.White;
            check_Convertir.Size = new Size(145, 21);
            check_Convertir.Location = new Point(10, 2);
            check_Convertir.TabIndex = 3;
            check_Convertir.TabStop = true;
            check_Convertir.Cursor = Cursors.Hand;
            check_Convertir.CheckedChanged += new EventHandler(this.Opciones);

            lb_Desplegar2.Name = "lb_Desplegar2";
            lb_Desplegar2.Text = "▶";
            lb_Desplegar2.Font = Datos.RobotoBold10;
            lb_Desplegar2.ForeColor = ColorTranslator.FromHtml("#1b2f45");
            lb_Desplegar2.AutoSize = true;
            lb_Desplegar2.Location = new Point(186, 2);
            lb_Desplegar2.Click += new EventHandler(FlechaAyudaClic);
            lb_Desplegar2.MouseEnter += new EventHandler(FlechaAyudaColor);
            lb_Desplegar2.MouseLeave += new EventHandler(FlechaAyudaColor);

            panel_Convertir2.Name = "panel_Convertir2";
            panel_Convertir2.Size = new Size(218, 48);
            panel_Convertir2.Margin = new Padding(3, 0, 3, 6);
            panel_Convertir2.Location = new Point(3, 116);
            panel_Convertir2.Visible = false;
            panel_Convertir2.Controls.Add(lb_Ayuda2);

            lb_Ayuda2.Name = "lb_Ayuda2";
            lb_Ayuda2.Text = "Convierte el video al formato deseado. MP3 extrae únicamente el audio. Por defecto, se descargan en formato MP4.";
            lb_Ayuda2.Font = Datos.RobotoCondensedRegular7;
            lb_Ayuda2.Size = new Size(217, 40);
            lb_Ayuda2.Location = new Point(0, 4);

            panel_TituloReal.Name = "panel_TituloReal";
            panel_TituloReal.Size = new Size(218, 25);
            panel_TituloReal.Margin = new Padding(3, 7, 3, 0);
            // y 177 continues the same step, 116 + 48 + 6 + 7.
            panel_TituloReal.Location = new Point(3, 177);
            panel_TituloReal.Controls.Add(check_TituloReal);
            panel_TituloReal.Controls.Add(lb_Desplegar3);

            check_TituloReal.Name = "check_TituloReal";
            check_TituloReal.Text = "Título Real";
            check_TituloReal.Font = new Font("Roboto", 10f, FontStyle.Bold);
            check_TituloReal.ForeColor = Color.White;
            check_TituloReal.Size = new Size(145, 21);
            check_TituloReal.Location = new Point(10, 2);
            check_TituloReal.TabIndex = 4;
            check_TituloReal.TabStop = true;
            check_TituloReal.Cursor = Cursors.Hand;
            check_TituloReal.CheckedChanged += new EventHandler(this.Opciones);

            lb_Desplegar3.Name = "lb_Desplegar3";
            lb_Desplegar3.Text = "▶";
            lb_Desplegar3.Font = Datos.RobotoBold10;
            lb_Desplegar3.ForeColor = ColorTranslator.FromHtml("#1b2f45");
            lb_Desplegar3.AutoSize = true;
            lb_Desplegar3.Location = new Point(186, 2);
            lb_Desplegar3.Click += new EventHandler(FlechaAyudaClic);
            lb_Desplegar3.MouseEnter += new EventHandler(FlechaAyudaColor);
            lb_Desplegar3.MouseLeave += new EventHandler(FlechaAyudaColor);

            panel_TituloReal2.Name = "panel_TituloReal2";
            panel_TituloReal2.Size = new Size(218, 48);
            panel_TituloReal2.Margin = new Padding(3, 0, 3, 6);
            panel_TituloReal2.Location = new Point(3, 202);
            panel_TituloReal2.Visible = false;
            panel_TituloReal2.Controls.Add(lb_Ayuda3);

            lb_Ayuda3.Name = "lb_Ayuda3";
            lb_Ayuda3.Text = "Utiliza el título real del video. Si el enlace corresponde a una lista, se podrán descargar todos los videos de manera autómática.";
            lb_Ayuda3.Font = Datos.RobotoCondensedRegular7;
            lb_Ayuda3.Size = new Size(217, 40);
            lb_Ayuda3.Location = new Point(0, 4);

            panel_CrearCarpeta.Name = "panel_CrearCarpeta";
            panel_CrearCarpeta.Size = new Size(218, 25);
            panel_CrearCarpeta.Margin = new Padding(3, 7, 3, 0);
            // y 263 equals 177 + 86, the header-plus-help step used throughout the stack.
            panel_CrearCarpeta.Location = new Point(3, 263);
            panel_CrearCarpeta.Controls.Add(check_Carpeta);
            panel_CrearCarpeta.Controls.Add(lb_Desplegar4);

            check_Carpeta.Name = "check_Carpeta";
            check_Carpeta.Text = "Crear Carpeta";
            check_Carpeta.Font = new Font("Roboto", 10f, FontStyle.Bold);
            check_Carpeta.ForeColor = Color.White;
            check_Carpeta.Size = new Size(145, 21);
            check_Carpeta.Location = new Point(10, 2);
            check_Carpeta.TabIndex = 5;
            check_Carpeta.TabStop = true;
            check_Carpeta.Cursor = Cursors.Hand;
            check_Carpeta.CheckedChanged += new EventHandler(this.Opciones);

            lb_Desplegar4.Name = "lb_Desplegar4";
            lb_Desplegar4.Text = "▶";
            lb_Desplegar4.Font = Datos.RobotoBold10;
            lb_Desplegar4.ForeColor = ColorTranslator.FromHtml("#1b2f45");
            lb_Desplegar4.AutoSize = true;
            lb_Desplegar4.Location = new Point(186, 2);
            lb_Desplegar4.Click += new EventHandler(FlechaAyudaClic);
            lb_Desplegar4.MouseEnter += new EventHandler(FlechaAyudaColor);
            lb_Desplegar4.MouseLeave += new EventHandler(FlechaAyudaColor);

            panel_CrearCarpeta2.Name = "panel_CrearCarpeta2";
            panel_CrearCarpeta2.Size = new Size(218, 48);
            panel_CrearCarpeta2.Margin = new Padding(3, 0, 3, 6);
            panel_CrearCarpeta2.Location = new Point(3, 288);
            panel_CrearCarpeta2.Visible = false;
            panel_CrearCarpeta2.Controls.Add(lb_Ayuda4);

            lb_Ayuda4.Name = "lb_Ayuda4";
            lb_Ayuda4.Text = "Crea una carpeta con el \"Nombre de Archivo\" facilitado y almacena el video en ella. Sólo es válido para títulos de destino personalizados.";
            lb_Ayuda4.Font = Datos.RobotoCondensedRegular7;
            lb_Ayuda4.Size = new Size(217, 40);
            lb_Ayuda4.Location = new Point(0, 4);

            panel_Sencillo.Name = "panel_Sencillo";
            panel_Sencillo.Size = new Size(218, 25);
            panel_Sencillo.Margin = new Padding(3, 7, 3, 0);
            // y 349 equals 263 + 86. With every help panel open the stack would end at 374 + 48 +
            // 6 = 428, about twice the group's 214 px inner height.
            panel_Sencillo.Location = new Point(3, 349);
            panel_Sencillo.Controls.Add(check_Sencillo);
            panel_Sencillo.Controls.Add(lb_Desplegar5);

            check_Sencillo.Name = "check_Sencillo";
            check_Sencillo.Text = "Modo Sencillo";
            check_Sencillo.Font = new Font("Roboto", 10f, FontStyle.Bold);
            check_Sencillo.ForeColor = Color.White;
            check_Sencillo.Size = new Size(145, 21);
            check_Sencillo.Location = new Point(10, 2);
            check_Sencillo.TabIndex = 6;
            check_Sencillo.TabStop = true;
            check_Sencillo.Cursor = Cursors.Hand;
            // Unlike the other four option boxes, this one is created disabled and gets no
            // CheckedChanged subscription here.
            check_Sencillo.Enabled = false;

            lb_Desplegar5.Name = "lb_Desplegar5";
            lb_Desplegar5.Text = "▶";
            lb_Desplegar5.Font = Datos.RobotoBold10;
            lb_Desplegar5.ForeColor = ColorTranslator.FromHtml("#1b2f45");
            lb_Desplegar5.AutoSize = true;
            lb_Desplegar5.Location = new Point(186, 2);
            lb_Desplegar5.Click += new EventHandler(FlechaAyudaClic);
            lb_Desplegar5.MouseEnter += new EventHandler(FlechaAyudaColor);
            lb_Desplegar5.MouseLeave += new EventHandler(FlechaAyudaColor);

            panel_Sencillo2.Name = "panel_Sencillo2";
            panel_Sencillo2.Size = new Size(218, 48);
            panel_Sencillo2.Margin = new Padding(3, 0, 3, 6);
            panel_Sencillo2.Location = new Point(3, 374);
            panel_Sencillo2.Visible = false;
            panel_Sencillo2.Controls.Add(lb_Ayuda5);

            lb_Ayuda5.Name = "lb_Ayuda5";
            lb_Ayuda5.Text = "Cambia al Modo Sencillo de la aplicación. Próximamente.";
            lb_Ayuda5.Font = Datos.RobotoCondensedRegular7;
            lb_Ayuda5.Size = new Size(217, 40);
            lb_Ayuda5.Location = new Point(0, 4);

            gb_Formatos.Name = "gb_Formatos";
            gb_Formatos.Text = "FORMATO DE SALIDA";
            gb_Formatos.Font = new Font("Segoe UI Variable Display", 14f, FontStyle.Bold);
            gb_Formatos.ForeColor = Color.White;
            gb_Formatos.Size = new Size(400, 60);
            gb_Formatos.Location = new Point(10, 190);
            // All four radios share gb_Formatos as parent, so they form one group, and checking
            // one automatically unchecks the others.
            gb_Formatos.Controls.Add(radio_MKV);
            gb_Formatos.Controls.Add(radio_WEBM);
            gb_Formatos.Controls.Add(radio_MP4);
            gb_Formatos.Controls.Add(radio_MP3);

            radio_MKV.Name = "radio_MKV";
            radio_MKV.Text = "MKV";
            radio_MKV.Font = new Font("Roboto", 10f, FontStyle.Bold);
            radio_MKV.Size = new Size(56, 21);
            // Left edges at 39, 131, 227 and 308 spread the four radios across the 400 px group.
            radio_MKV.Location = new Point(39, 28);
            radio_MKV.TabIndex = 7;
            radio_MKV.TabStop = true;
            radio_MKV.Cursor = Cursors.Hand;
            // The radios use Click, not CheckedChanged. Click fires only on user interaction, so
            // setting Checked from code, as for MP4 below, does not reach Opciones.
            radio_MKV.Click += new EventHandler(this.Opciones);

            radio_WEBM.Name = "radio_WEBM";
            radio_WEBM.Text = "WEBM";
            radio_WEBM.Font = new Font("Roboto", 10f, FontStyle.Bold);
            radio_WEBM.Size = new Size(67, 21);
            radio_WEBM.Location = new Point(131, 28);
            radio_WEBM.TabIndex = 8;
            radio_WEBM.TabStop = true;
            radio_WEBM.Cursor = Cursors.Hand;
            radio_WEBM.Click += new EventHandler(this.Opciones);

            radio_MP4.Name = "radio_MP4";
            radio_MP4.Text = "MP4";
            radio_MP4.Font = new Font("Roboto", 10f, FontStyle.Bold);
            radio_MP4.Size = new Size(55, 21);
            radio_MP4.Location = new Point(227, 28);
            radio_MP4.TabIndex = 9;
            radio_MP4.TabStop = true;
            // MP4 is the only radio checked at start, and because of the Click wiring this initial
            // selection raises no handler call.
            radio_MP4.Checked = true;
            radio_MP4.Cursor = Cursors.Hand;
            radio_MP4.Click += new EventHandler(this.Opciones);

            radio_MP3.Name = "radio_MP3";
            radio_MP3.Text = "MP3";
            radio_MP3.Font = new Font("Roboto", 10f, FontStyle.Bold);
            radio_MP3.Size = new Size(55, 21);
            radio_MP3.Location = new Point(308, 28);
            radio_MP3.TabIndex = 10;
            radio_MP3.TabStop = true;
            radio_MP3.Cursor = Cursors.Hand;
            radio_MP3.Click += new EventHandler(this.Opciones);

            bt_Limpiar.Name = "bt_Limpiar";
            bt_Limpiar.BackgroundImage = Properties.Resources.binIcon;
            bt_Limpiar.BackgroundImageLayout = ImageLayout.Center;
            bt_Limpiar.BackColor = SystemColors.ControlLight;
            bt_Limpiar.FlatStyle = FlatStyle.Flat;
            bt_Limpiar.Size = new Size(40, 40);
            // Button row at y 260. bt_Limpiar at x 10 and the folder button at 57 are 7 px apart;
            // the three search buttons follow at 117, 164 and 211, 47 px apart; Analizar and
            // Descargar sit at 363 and 510.
            bt_Limpiar.Location = new Point(10, 260);
            bt_Limpiar.TabIndex = 11;
            bt_Limpiar.TabStop = true;
            bt_Limpiar.Cursor = Cursors.Hand;
            bt_Limpiar.Click += new EventHandler(LimpiarBotones);

            bt_CarpetaDownloads.Name = "bt_CarpetaDownloads";
            bt_CarpetaDownloads.BackgroundImage = Properties.Resources.folderIcon;
            bt_CarpetaDownloads.BackgroundImageLayout = ImageLayout.Center;
            bt_CarpetaDownloads.BackColor = SystemColors.ControlLight;
            bt_CarpetaDownloads.FlatStyle = FlatStyle.Flat;
            bt_CarpetaDownloads.Size = new Size(40, 40);
            bt_CarpetaDownloads.Location = new Point(57, 260);
            bt_CarpetaDownloads.TabIndex = 12;
            bt_CarpetaDownloads.TabStop = true;
            bt_CarpetaDownloads.Cursor = Cursors.Hand;
            // Routed to Opciones, the same handler as the Carpeta Downloads menu entry.
            bt_CarpetaDownloads.Click += new EventHandler(this.Opciones);

            bt_ButtonSearch1.Name = "bt_ButtonSearch1";
            bt_ButtonSearch1.BackgroundImage = Properties.Resources.filmaffinityicon;
            bt_ButtonSearch1.BackgroundImageLayout = ImageLayout.Center;
            bt_ButtonSearch1.BackColor = SystemColors.ControlLight;
            bt_ButtonSearch1.FlatStyle = FlatStyle.Flat;
            bt_ButtonSearch1.Size = new Size(40, 40);
            bt_ButtonSearch1.Location = new Point(117, 260);
            bt_ButtonSearch1.TabIndex = 13;
            bt_ButtonSearch1.TabStop = true;
            // The three search buttons start disabled and all use AbrirEnlace. Nothing in this
            // method enables them, and their images match the sites checked by default in the
            // Botón 1 to 3 submenus.
            bt_ButtonSearch1.Enabled = false;
            bt_ButtonSearch1.Cursor = Cursors.Hand;
            bt_ButtonSearch1.Click += new EventHandler(AbrirEnlace);

            bt_ButtonSearch2.Name = "bt_ButtonSearch2";
            bt_ButtonSearch2.BackgroundImage = Properties.Resources.youtubeicon;
            bt_ButtonSearch2.BackgroundImageLayout = ImageLayout.Center;
            bt_ButtonSearch2.BackColor = SystemColors.ControlLight;
            bt_ButtonSearch2.FlatStyle = FlatStyle.Flat;
            bt_ButtonSearch2.Size = new Size(40, 40);
            bt_ButtonSearch2.Location = new Point(164, 260);
            bt_ButtonSearch2.TabIndex = 14;
            bt_ButtonSearch2.TabStop = true;
            bt_ButtonSearch2.Enabled = false;
            bt_ButtonSearch2.Cursor = Cursors.Hand;
            bt_ButtonSearch2.Click += new EventHandler(AbrirEnlace);

            bt_ButtonSearch3.Name = "bt_ButtonSearch3";
            bt_ButtonSearch3.BackgroundImage = Properties.Resources.imdbicon;
            bt_ButtonSearch3.BackgroundImageLayout = ImageLayout.Center;
            bt_ButtonSearch3.BackColor = SystemColors.ControlLight;
            bt_ButtonSearch3.FlatStyle = FlatStyle.Flat;
            bt_ButtonSearch3.Size = new Size(40, 40);
            bt_ButtonSearch3.Location = new Point(211, 260);
            bt_ButtonSearch3.TabIndex = 15;
            bt_ButtonSearch3.TabStop = true;
            bt_ButtonSearch3.Enabled = false;
            bt_ButtonSearch3.Cursor = Cursors.Hand;
            bt_ButtonSearch3.Click += new EventHandler(AbrirEnlace);

            bt_Analizar.Name = "bt_Analizar";
            bt_Analizar.Text = "ANALIZAR";
            bt_Analizar.Font = new Font("Segoe UI Variable Display", 9.75f, FontStyle.Bold);
            bt_Analizar.BackColor = SystemColors.ControlLight;
            bt_Analizar.ForeColor = Color.Black;
            bt_Analizar.FlatStyle = FlatStyle.Flat;
            bt_Analizar.Size = new Size(140, 40);
            // Analizar spans x 363 to 503 and Descargar 510 to 650. The progress group added at
            // the end of the method covers exactly this stretch.
            bt_Analizar.Location = new Point(363, 260);
            bt_Analizar.TabIndex = 16;
            bt_Analizar.TabStop = true;
            bt_Analizar.Enabled = false;
            bt_Analizar.Cursor = Cursors.Hand;
            bt_Analizar.Click += new EventHandler(AnalizarEnlace);

            bt_Descargar.Name = "bt_Descargar";
            bt_Descargar.Text = "DESCARGAR";
            bt_Descargar.Font = new Font("Segoe UI Variable Display", 9.75f, FontStyle.Bold);
            bt_Descargar.BackColor = SystemColors.ControlLight;
            bt_Descargar.ForeColor = Color.Black;
            bt_Descargar.FlatStyle = FlatStyle.Flat;
            bt_Descargar.Size = new Size(140, 40);
            bt_Descargar.Location = new Point(510, 260);
            bt_Descargar.TabIndex = 17;
            bt_Descargar.TabStop = true;
            bt_Descargar.Enabled = false;
            bt_Descargar.Cursor = Cursors.Hand;
            // Like Analizar, the download button starts disabled and is not enabled anywhere in
            // this method.
            bt_Descargar.Click += new EventHandler(DescargarVideo);

            gb_Informacion.Name = "gb_Informacion";
            gb_Informacion.Text = "INFORMACIÓN DEL ENLACE";
            gb_Informacion.Font = new Font("Segoe UI Variable Display", 14f, FontStyle.Bold);
            gb_Informacion.BackColor = Color.Transparent;
            gb_Informacion.ForeColor = Color.Black;
            gb_Informacion.Size = new Size(680, 250);
            // The group spans y 550 to 800, 10 px below the bordered panel, which ends at 540.
            // Like gb_Estado it is configured here but not added to a container in this method.
            gb_Informacion.Location = new Point(10, 550);
            gb_Informacion.Controls.Add(pb_LogotipoStreaming);
            gb_Informacion.Controls.Add(richtb_Informacion);

            pb_LogotipoStreaming.Name = "pb_LogotipoStreaming";
            pb_LogotipoStreaming.Image = Properties.Resources.logoblank;
            pb_LogotipoStreaming.BackgroundImageLayout = ImageLayout.Stretch;
            pb_LogotipoStreaming.BackColor = Color.Transparent;
            pb_LogotipoStreaming.BorderStyle = BorderStyle.None;
            pb_LogotipoStreaming.Size = new Size(120, 65);
            // The streaming logo spans x 530 to 650 and y 52 to 117, on top of the rich text box
            // (x 30 to 650). It is added first to the group, so it is in front, and it starts
            // hidden.
            pb_LogotipoStreaming.Location = new Point(530, 52);
            pb_LogotipoStreaming.Visible = false;

            richtb_Informacion.Name = "richtb_Informacion";
            richtb_Informacion.Font = new Font("Segoe UI Variable Display", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            richtb_Informacion.BackColor = ColorTranslator.FromHtml("#99b4d1");
            richtb_Informacion.BorderStyle = BorderStyle.None;
            // With no scroll bars, text that overflows the 620 × 163 box can be reached only by
            // moving the caret or selection, not by scrolling with a bar.
            richtb_Informacion.ScrollBars = RichTextBoxScrollBars.None;
            // With DetectUrls off, URLs written into the box stay plain text and raise no
            // LinkClicked events. ReadOnly blocks editing but still allows selecting and copying.
            richtb_Informacion.DetectUrls = false;
            richtb_Informacion.ReadOnly = true;
            richtb_Informacion.Size = new Size(620, 163);
            richtb_Informacion.Location = new Point(30, 52);

            gb_Estado.Name = "gb_Estado";
            gb_Estado.Text = "ESTADO";
            gb_Estado.Font = new Font("Segoe UI Variable Display", 14f, FontStyle.Bold);
            gb_Estado.BackColor = Color.Transparent;
            gb_Estado.ForeColor = Color.Black;
            gb_Estado.Size = new Size(680, 80);
            // The status group spans y 810 to 890, 10 px under the information group, and starts
            // hidden.
            gb_Estado.Location = new Point(10, 810);
            gb_Estado.Visible = false;
            gb_Estado.Controls.Add(lb_Estado);

            lb_Estado.Name = "lb_Estado";
            lb_Estado.Font = new Font("Segoe UI Variable Display", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_Estado.TextAlign = ContentAlignment.MiddleCenter;
            lb_Estado.Size = new Size(660, 45);
            lb_Estado.Location = new Point(10, 23);

            gb_Progreso.Name = "gb_Progreso";
            gb_Progreso.BackColor = Color.Transparent;
            gb_Progreso.Size = new Size(287, 44);
            // Same origin as bt_Analizar and 287 px wide (363 + 287 = 650), so it lies over both
            // action buttons. It starts hidden.
            gb_Progreso.Location = new Point(363, 260);
            gb_Progreso.Visible = false;
            gb_Progreso.Controls.Add(lb_DescargaFase);
            gb_Progreso.Controls.Add(pb_Descarga);
            // Added to panel_Opciones after all its other children, so at this point it is last in
            // z-order, behind the action buttons it overlaps.
            panel_Opciones.Controls.Add(gb_Progreso);

            lb_DescargaFase.Name = "lb_DescargaFase";
            lb_DescargaFase.Font = new Font("Segoe UI Variable Display", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lb_DescargaFase.TextAlign = ContentAlignment.MiddleCenter;
            // AutoEllipsis cuts text wider than the 287 px label with an ellipsis instead of
            // wrapping it into the progress bar below.
            lb_DescargaFase.AutoEllipsis = true;
            lb_DescargaFase.Size = new Size(287, 18);
            lb_DescargaFase.Location = new Point(0, 0);

            pb_Descarga.Name = "pb_Descarga";
            pb_Descarga.Size = new Size(287, 22);
            // The label takes y 0 to 18 and the bar y 20 to 42, inside the group's 44 px height.
            pb_Descarga.Location = new Point(0, 20);
            pb_Descarga.Minimum = 0;
            // With the range set to 0 to 100, assigning Value outside it throws
            // ArgumentOutOfRangeException, so values must be clamped to that range before they are
            // set.
            pb_Descarga.Maximum = 100;
        }
    }
}
