namespace YT_Downloader
{
    public static class Errores
    {
        // Anota el error en errores.log junto al ejecutable; en modo desarrollador también se muestra
        public static void ManejarErrores(Exception ex)
        {
            try
            {
                File.AppendAllText(OperacionesIO.FileSource("errores.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {ex.GetType().Name}: {ex.Message}{Environment.NewLine}");
            }
            catch (IOException)
            {
            }
            if (Datos.Test)
            {
                MessageBox.Show(ex.ToString(), $"{Datos.appName} - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
