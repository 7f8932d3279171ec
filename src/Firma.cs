using System.Security.Cryptography;
using System.Text;

namespace YT_Downloader
{
    public static class Firma
    {
        // Clave pública del servidor; la privada solo la tiene quien publica los archivos
        private const string clavePublica = "<RSAKeyValue><Modulus>rmPvV8Bf/0pP/wGkzqCZvx4qLLhCOFRbE5qhhV6A10MHhg7wAlStrIrjMN98fEj1Z20lnndgwFoT4rBMNta0Hvl+Gb8OOY8ZtrgtbvmptRRSGxxez4QG3ktIAXz3f/r2xvX/yFPvH0df0SMWRdByZ0ziZKtdOINAeWV5kzMl0o2vmOxGpCvccjuTlq9tQf0EuNeUOBpFpUt6BSkVQ254p1nKcF6tbkvGVahi5R/wpAp1BdQv+jx6lkTsOZAx1D0isv10VcQOjdiIzeaEWxzQi72JIFDfXXZ2Rql67v4cDm8OQTGO1iQm/IxuvcgPra0XMagR/S+zw1AoEm5JqBywUQ==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        // Comprueba la firma RSA (SHA-256) del registro "archivo\nhash\nenlace" que envía el servidor
        public static bool Verificar(string archivo, string hash, string enlace, string firma)
        {
            try
            {
                using RSACryptoServiceProvider rsa = new();
                rsa.FromXmlString(clavePublica);
                byte[] registro = Encoding.UTF8.GetBytes($"{archivo}\n{hash}\n{enlace}");
                return rsa.VerifyData(registro, CryptoConfig.MapNameToOID("SHA256"), Convert.FromBase64String(firma));
            }
            // Una firma vacía, que no es Base64 o de otra longitud no verifica (Mono lanza al leerla)
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is IndexOutOfRangeException)
            {
                return false;
            }
        }
    }
}
