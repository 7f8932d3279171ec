/*
 * Wraps POST requests to the single endpoint Datos.apiURL, each sending form-encoded parameters
 * through a new HttpClient with a 30-second timeout. InsertarDatos reports only success or
 * failure. ConsultarDatos and ConsultarDatosSinError return a parsed JsonDocument, but only the
 * first passes failures to Errores.ManejarErrores; the second swallows them. SolicitarVersiones
 * and ConsultarBDHash build their requests from Datos.token plus an operation name and call
 * ConsultarDatos. They copy named string properties into fixed-position lists pre-filled with a
 * localized unknown text. ConsultarDatosDiccionario instead deserializes the body as a list of
 * string dictionaries.
 */
using System.Text.Json;

namespace YT_Downloader
{
    public class OperacionesAPI
    {
        //Funcion de inserción de datos
        public static async Task<bool> InsertarDatos(FormUrlEncodedContent listaParametros)
        {
            // In test mode no request is sent, and callers get false as if the insert had failed.
            if (Datos.Test)
            {
                return false;
            }
            else
            {
                using HttpClient cliente = new() { Timeout = TimeSpan.FromSeconds(30) };
                try
                {
                    // Only the status code matters here; the response body is not read.
                    var respuesta = await cliente.PostAsync(Datos.apiURL, listaParametros).ConfigureAwait(false);
                    return respuesta.IsSuccessStatusCode;
                }
                catch (Exception ex)
                {
                    // Timeouts and connection errors land here and are reported before returning
                    // false.
                    Errores.ManejarErrores(ex);
                    return false;
                }
            }
        }
        //Funcion de consulta de datos con Error
        public static async Task<JsonDocument?> ConsultarDatos(FormUrlEncodedContent listaParametros)
        {
            using HttpClient cliente = new() { Timeout = TimeSpan.FromSeconds(30) };
            try
            {
                var respuesta = await cliente.PostAsync(Datos.apiURL, listaParametros).ConfigureAwait(false);
                if (!respuesta.IsSuccessStatusCode)
                {
                    // A non-success status is turned into an exception so it takes the same
                    // reporting path as network failures in the catch below.
                    throw new Exception($"Error en la solicitud HTTP: {respuesta.StatusCode} - {respuesta.ReasonPhrase}");
                }
                var jsonResponse = await respuesta.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The parse result is nullable, so a successful request can still return null,
                // while the failure path returns an empty object.
                return Operaciones.ParsearJsonSeguro(jsonResponse);
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
            // After an error, callers get an empty JSON object rather than null, so their
            // TryGetProperty lookups simply miss and their defaults stay in place.
            return JsonDocument.Parse("{}");
        }
        //Funcion de consulta de datos sin error
        public static async Task<JsonDocument?> ConsultarDatosSinError(FormUrlEncodedContent listaParametros)
        {
            using HttpClient cliente = new() { Timeout = TimeSpan.FromSeconds(30) };
            try
            {
                // Unlike ConsultarDatos, any failure here, including a bad status, a timeout or an
                // unparseable body, is silently dropped.
                var respuesta = await cliente.PostAsync(Datos.apiURL, listaParametros);
                if (respuesta.IsSuccessStatusCode)
                {
                    string jsonResponse = await respuesta.Content.ReadAsStringAsync();
                    JsonDocument? json = Operaciones.ParsearJsonSeguro(jsonResponse);
                    if (json != null) return json;
                }
            }
            catch
            {
            }
            // Every outcome other than a parsed document converges here, so this method does not
            // return null.
            return JsonDocument.Parse("{}");
        }
        //Consulta de versiones
        public static async Task<List<string>> SolicitarVersiones()
        {
            var textos = Operaciones.SolicitarDiccionario(Datos.Diccionario, "OperacionesAPI");
            var desconocida = textos["Desconocida"];
            // There are four slots matching the order of the keys read below, and any key the
            // response lacks keeps the unknown text.
            List<string> versiones = [desconocida, desconocida, desconocida, desconocida];

            var json = await ConsultarDatos(new FormUrlEncodedContent(
            [
                new KeyValuePair<string, string>("apptoken", Datos.token),
                    new KeyValuePair<string, string>("operation", "version")
            ]));
            if (json != null)
            {
                var claves = new[] { "appVersion", "updVersion", "ytdlpVersion", "ffmpegVersion" };
                for (int i = 0; i < claves.Length; i++)
                {
                    // A key that is absent or holds JSON null yields the unknown text, while a
                    // non-string value makes GetString throw.
                    versiones[i] = json.RootElement.TryGetProperty(claves[i], out var valor)
                        ? valor.GetString() ?? desconocida
                        : desconocida;
                }
            }
            return versiones;
        }
        //Consulta de datos para Diccionario
        public static async Task<List<Dictionary<string, string>>> ConsultarDatosDiccionario(FormUrlEncodedContent listaParametros)
        {
            // The list starts empty so that any failure returns an empty list instead of null.
            List<Dictionary<string, string>> json = [];
            using HttpClient cliente = new HttpClient();
            cliente.Timeout = TimeSpan.FromSeconds(30);
            try
            {
                HttpResponseMessage respuesta = await cliente.PostAsync(Datos.apiURL, listaParametros);

                if (respuesta.IsSuccessStatusCode)
                {
                    string jsonResponse = await respuesta.Content.ReadAsStringAsync();
                    // The body must be a JSON array of objects whose values are all strings; a
                    // literal null body becomes an empty list, and malformed JSON goes to the
                    // catch.
                    json = JsonSerializer.Deserialize<List<Dictionary<string, string>>>(jsonResponse) ?? [];
                }
                else
                    Errores.ManejarErrores(new HttpRequestException($"Error HTTP: {respuesta.StatusCode}"));
            }
            catch (Exception ex)
            {
                Errores.ManejarErrores(ex);
            }
            return json;
        }
        //Consulta de BDHash
        public static async Task<List<string>> ConsultarBDHash(string filename)
        {
            var textos = Operaciones.SolicitarDiccionario(Datos.Diccionario, "OperacionesAPI");
            var desconocida = textos["Desconocida"];
            // The positions are file link, file hash and signature, and the signature defaults to
            // an empty string rather than the unknown text.
            List<string> datos = [desconocida, desconocida, string.Empty];

            // The file name is sent under the form key archivo, together with the token and the
            // hash operation.
            var json = await ConsultarDatos(new FormUrlEncodedContent(
                [
                    new KeyValuePair<string, string>("apptoken", Datos.token),
                    new KeyValuePair<string, string>("operation", "hash"),
                    new KeyValuePair<string, string>("archivo", filename)
                ]));
            if (json != null)
            {
                datos[0] = json.RootElement.TryGetProperty("filelink", out var enlace) ? enlace.GetString() ?? desconocida : desconocida;
                datos[1] = json.RootElement.TryGetProperty("filehash", out var hash) ? hash.GetString() ?? desconocida : desconocida;
                datos[2] = json.RootElement.TryGetProperty("firma", out var firma) ? firma.GetString() ?? string.Empty : string.Empty;
            }
            return datos;
        }
    }
}
