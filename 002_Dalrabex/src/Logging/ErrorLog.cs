/*
 * Appends one semicolon-separated line per exception to a text log and opens and closes the file
 * on every call. The log path falls back to a default on first use, and its directory is created
 * when missing. Failures while writing are swallowed so that the caller continues.
 */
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
            // A relative name, so the default log lands in the process's current working
            // directory.
            DEFAULT_LOG_FILE = "Demo01Errorlog.txt";
        }

        public void WriteToLog(Exception ex, string note)
        {
            if (string.IsNullOrWhiteSpace(LogFilename)) LogFilename = DEFAULT_LOG_FILE; // default Log file

            string dir = Path.GetDirectoryName(LogFilename);

            // A bare file name has no directory part. Directory creation happens outside the try,
            // so a failure there reaches the caller.
            if (!string.IsNullOrEmpty(dir)) // if Log file path has a directory part, create the directory when missing.
            {
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }

            try
            {
                sw = new StreamWriter(LogFilename, true);
                var entry = string.Empty;
                // Only the first inner exception's message is added; deeper nesting is not walked.
                // Timestamps have minute precision.
                if (ex.InnerException != null)
                {
                    entry = $"{System.DateTime.Now:dd.MM.yyyy - HH:mm};" +
                               $"Chyba:{ex.Message};" +
                               $"Podrobnosti:{ex.InnerException.Message};" +
                               $"Poznámka:{note};";
                }
                else
                {
                    entry = $"{System.DateTime.Now:dd.MM.yyyy - HH:mm};" +
                               $"Chyba:{ex.Message};" +
                               $"Poznámka:{note};";
                }

                sw.WriteLine(entry);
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
