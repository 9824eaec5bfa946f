using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dalrabex.Logging
{
    /// <summary>
    /// Class for logging errors to Log file.
    /// </summary>
    public class ErrorLog : ILogger
    {
        private StreamWriter sw;
        private string DEFAULT_LOG_FILE;


        public string LogFilename { get; set; }

        public ErrorLog()
        {
            DEFAULT_LOG_FILE = "Demo01Errorlog.txt";
        }

        public void WriteToLog(Exception ex, string note)
        {
            if (string.IsNullOrEmpty(LogFilename) || string.IsNullOrWhiteSpace(LogFilename)) LogFilename = DEFAULT_LOG_FILE; // default Log file

            string dir = Path.GetDirectoryName(LogFilename);

            if (!string.IsNullOrWhiteSpace(dir) || !string.IsNullOrEmpty(dir)) // if Log file directory is not actual directory nor empty-create new dir.
            {
                if (!Directory.Exists(Path.GetDirectoryName(LogFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilename));
                }
            }

            try
            {
                sw = new StreamWriter(LogFilename, true);
                var sb = string.Empty;
                if (ex.InnerException != null)
                {
                    sb = $"{System.DateTime.Now:dd.MM.yyyy - HH:mm};" +
                               $"Chyba:{ex.Message};" +
                               $"Podrobnosti:{ex.InnerException.Message};" +
                               $"Poznámka:{note};";
                }
                else
                {
                    sb = $"{System.DateTime.Now:dd.MM.yyyy - HH:mm};" +
                               $"Chyba:{ex.Message};" +
                               $"Poznámka:{note};";
                }

                sw.WriteLine(sb);
            }
            catch
            {
                // nezapsaný záznam logu nesmí ukončit aplikaci
            }
            finally
            {
                sw?.Close();
            }
        }

        public void WriteToLog(object o)
        {
        }
    }
}
