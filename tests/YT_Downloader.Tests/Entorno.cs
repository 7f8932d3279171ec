using System.Reflection;
using ServidorSustituto;
using YT_Downloader;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace YT_Downloader.Tests;

// Estado limpio para cada prueba: la carpeta del ejecutable (la de las pruebas) sin ajustes, idiomas,
// historial ni herramientas, el diccionario base cargado y Datos.apiURL apuntando al servidor sustituto.
public class Entorno : IDisposable
{
    public static readonly string Carpeta = AppDomain.CurrentDomain.BaseDirectory;
    public static readonly string Raiz = BuscarRaiz();
    public static readonly string Herramientas = Path.Combine(Raiz, "stubs", "herramientas", "bin");
    public static readonly string Trabajo = Path.Combine(Carpeta, "trabajo");
    public static readonly string Explorador = Path.Combine(Raiz, "stubs", "explorer");
    private static Servidor? servidor;

    public static Servidor Servidor => servidor ??= new Servidor(0, Herramientas, Trabajo, typeof(Datos).Assembly.Location);

    public static readonly string AjustesServidor = Path.Combine(Carpeta, "datos", "servidor.json");

    public Entorno()
    {
        // El servidor sustituto vuelve a publicar la versión propia de la aplicación
        File.Copy(Path.Combine(Raiz, "stubs", "backend", "datos", "servidor.json"), AjustesServidor, true);
        foreach (string archivo in new[] { Datos.configFile, Datos.languageFile, Datos.historialFile, "errores.log", Datos.ytdlpApp, Datos.ffmpegApp, Datos.ytUpdaterApp, "YT-Updater.log", "explorer.log" })
        {
            File.Delete(OperacionesIO.FileSource(archivo));
        }
        if (Directory.Exists(Descargas)) Directory.Delete(Descargas, true);
        Environment.SetEnvironmentVariable("EXPLORER_LOG", OperacionesIO.FileSource("explorer.log"));
        if (!Environment.GetEnvironmentVariable("PATH")!.Contains(Explorador))
        {
            Environment.SetEnvironmentVariable("PATH", Explorador + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }
        Datos.apiURL = Servidor.ApiUrl;
        Datos.Test = false;
        Datos.GenerarDiccionarioBase();
        Datos.Versiones = [string.Empty, string.Empty, string.Empty, string.Empty];
    }

    public virtual void Dispose()
    {
        Ui.CerrarTodo();
    }

    public static string Descargas => Path.Combine(Carpeta, Datos.carpetaDownloads);

    public static string Registro => File.Exists(Path.Combine(Trabajo, "registro.jsonl")) ? File.ReadAllText(Path.Combine(Trabajo, "registro.jsonl")) : string.Empty;

    public static string Errores => File.Exists(OperacionesIO.FileSource("errores.log")) ? File.ReadAllText(OperacionesIO.FileSource("errores.log")) : string.Empty;

    // Las herramientas tal como quedan tras instalarlas desde la ventana de dependencias
    public static void InstalarHerramientas()
    {
        foreach (string archivo in new[] { Datos.ytdlpApp, Datos.ffmpegApp, Datos.ytUpdaterApp })
        {
            File.Copy(Path.Combine(Herramientas, archivo), OperacionesIO.FileSource(archivo), true);
        }
    }

    // La ventana principal de un usuario que ya aceptó los términos y tiene las herramientas, lista para usarse
    public static Fr_Programa AbrirPrograma()
    {
        AjustesDeUsuario();
        InstalarHerramientas();
        Fr_Programa programa = Ui.Abrir(() => new Fr_Programa());
        Ui.Esperar(() => Campo<string>(programa, "sessionID").Length > 0);
        return programa;
    }

    // Ajustes de un usuario que ya aceptó los términos, con las notificaciones en la línea de estado
    public static Opciones AjustesDeUsuario()
    {
        Opciones opciones = new() { SessionID = "sesion-de-prueba", Notifications = false };
        OperacionesIO.GuardarArchivoAjustes(opciones);
        return opciones;
    }

    public static T Campo<T>(object objeto, string nombre)
    {
        return (T)objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.GetValue(objeto);
    }

    public static void Asignar(object objeto, string nombre, object? valor)
    {
        objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.SetValue(objeto, valor);
    }

    public static object? Llamar(object objeto, string metodo, params object?[] argumentos)
    {
        return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(objeto, argumentos);
    }

    private static string BuscarRaiz()
    {
        DirectoryInfo carpeta = new(AppDomain.CurrentDomain.BaseDirectory);
        while (!Directory.Exists(Path.Combine(carpeta.FullName, "stubs")))
        {
            carpeta = carpeta.Parent!;
        }
        return carpeta.FullName;
    }
}

// Un único hilo STA con su bucle de mensajes para todas las ventanas de las pruebas, como en la aplicación:
// Mono entrega las continuaciones de async/await al primer hilo que usa Windows Forms. Si el código llama a
// Application.Exit el bucle termina y vuelve a empezar en el mismo hilo.
public static class Ui
{
    private static readonly Control marshal = Arrancar();

    private static Control Arrancar()
    {
        Control? control = null;
        using ManualResetEventSlim listo = new();
        Thread hilo = new(() =>
        {
            // Una excepción en un manejador de una ventana ya cerrada no debe dejar abierto el cuadro de error
            Application.ThreadException += (s, e) => Excepciones.Add(e.Exception);
            control = new Control();
            control.CreateControl();
            listo.Set();
            while (true)
            {
                // Al terminar un bucle Mono quita el contexto de sincronización del hilo
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                Application.Run();
            }
        });
        hilo.SetApartmentState(ApartmentState.STA);
        hilo.IsBackground = true;
        hilo.Start();
        listo.Wait();
        return control!;
    }

    public static readonly List<Exception> Excepciones = [];

    public static T Ejecutar<T>(Func<T> accion) => (T)marshal.Invoke(accion);

    public static void Ejecutar(Action accion) => marshal.Invoke(accion);

    // Crea y muestra la ventana en el hilo de la interfaz
    public static T Abrir<T>(Func<T> crear) where T : Form => Ejecutar(() =>
    {
        T ventana = crear();
        ventana.Show();
        return ventana;
    });

    // Lanza la acción sin esperarla, para las que abren un cuadro modal
    public static void Lanzar(Action accion) => marshal.BeginInvoke(accion);

    // Espera, sin bloquear el bucle de mensajes, a que se cumpla la condición
    public static void Esperar(Func<bool> condicion, int segundos = 60)
    {
        DateTime limite = DateTime.Now.AddSeconds(segundos);
        while (!Ejecutar(condicion))
        {
            if (DateTime.Now > limite) throw new TimeoutException("La condición no se cumplió a tiempo. " + string.Join(" | ", Excepciones));
            Thread.Sleep(100);
        }
    }

    public static List<Form> Ventanas() => Ejecutar(() => Application.OpenForms.Cast<Form>().ToList());

    // Una ventana abierta (también los cuadros modales y los MessageBox de Mono, que son formularios)
    public static Form EsperarVentana(Func<Form, bool> cual, int segundos = 60)
    {
        Form? encontrada = null;
        Esperar(() => (encontrada = Application.OpenForms.Cast<Form>().FirstOrDefault(cual)) is not null, segundos);
        return encontrada!;
    }

    public static T EsperarVentana<T>() where T : Form => (T)EsperarVentana(f => f is T);

    public static Form EsperarMensaje() => EsperarVentana(f => f.GetType().Name == "MessageBoxForm");

    // Texto de un MessageBox de Mono
    public static string TextoMensaje(Form mensaje) => Entorno.Campo<string>(mensaje, "msgbox_text");

    // Cierra el siguiente MessageBox y devuelve su texto
    public static string CerrarMensaje()
    {
        Form mensaje = EsperarMensaje();
        string texto = TextoMensaje(mensaje);
        Ejecutar(mensaje.Close);
        Esperar(() => !Application.OpenForms.Cast<Form>().Contains(mensaje));
        return texto;
    }

    // Cierra todas las ventanas, también las que abran después los manejadores que siguen en marcha
    public static void CerrarTodo()
    {
        DateTime calma = DateTime.Now.AddMilliseconds(500), limite = DateTime.Now.AddSeconds(30);
        while (DateTime.Now < calma && DateTime.Now < limite)
        {
            if (Ventanas().Count > 0)
            {
                Ejecutar(() =>
                {
                    foreach (Form ventana in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    {
                        ventana.Close();
                    }
                });
                calma = DateTime.Now.AddMilliseconds(500);
            }
            Thread.Sleep(50);
        }
    }
}
