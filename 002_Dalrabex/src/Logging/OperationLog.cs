using System;
using System.ComponentModel.Design;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dalrabex.Logging
{
    /// <summary>
    /// Class for logging of actions and operations into log file.
    /// </summary>
    public class OperationLog : ILogger
    {
        /// <summary>
        /// Reopened and closed inside each method, so it holds no open handle between calls.
        /// </summary>
        private StreamWriter _sw;
        private string DEFAULT_FILENAME;

        public string LogFilename { get; set; }

        public OperationLog()
        {
            DEFAULT_FILENAME = "Demo01log.txt";
        }

        /// <summary>
        /// Start of logging - writes a line with start time + "START APP" into log file
        /// </summary>
        public void StartLog()
        {
            if (string.IsNullOrWhiteSpace(LogFilename)) LogFilename = DEFAULT_FILENAME; // default Log file

            // Directory creation sits outside the try, so its exceptions reach the caller.
            string dir = Path.GetDirectoryName(LogFilename);

            if (!string.IsNullOrEmpty(dir)) // if Log file path has a directory part, create the directory when missing.
            {
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
            }

            try
            {
                // Append mode keeps earlier runs in the same file.
                _sw = new StreamWriter(LogFilename, true);
                var note = "START APP";
                _sw.WriteLine($"----- [{DateTime.Now:dd.MM.yyyy HH:mm}] {note} -----");
            }
            catch
            {
                // If opening fails, _sw still refers to the previous, already closed writer.
                // Closing it again in finally does no harm.
                return;
            }
            finally
            {
                _sw?.Close();
            }
        }
        /// <summary>
        /// End of logging - writes a line with end time + "END APP" into log file
        /// </summary>
        public void EndLog()
        {
            // The directory is not created here. This relies on StartLog or an existing path, and
            // otherwise the write fails silently.
            if (string.IsNullOrWhiteSpace(LogFilename)) LogFilename = DEFAULT_FILENAME; // default Log file

            try
            {
                _sw = new StreamWriter(LogFilename, true);
                var note = "END APP";
                _sw.WriteLine($"----- [{DateTime.Now:dd.MM.yyyy HH:mm}] {note} -----");
            }
            catch
            {
                return;
            }
            finally
            {
                _sw?.Close();
            }
        }

        /// <summary>
        /// Writes exception info (Time;Error;Details;Note;) into log file
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="note"></param>
        public void WriteToLog(Exception ex, string note)
        {
            // No default file name is applied here. A blank LogFilename makes the StreamWriter
            // constructor throw, and that exception is swallowed.
            try
            {
                _sw = new StreamWriter(LogFilename, true);

                var entry = string.Empty;
                if (ex.InnerException != null)
                {
                    // Second precision, whereas ErrorLog writes minutes.
                    entry = $"{System.DateTime.Now.ToString("dd.MM.yyyy - HH:mm:ss")};" +
                               $"Chyba:{ex.Message};" +
                               $"Podrobnosti:{ex.InnerException.Message};" +
                               $"Poznámka:{note};";
                }
                else
                {
                    entry = $"{System.DateTime.Now:dd.MM.yyyy - HH:mm:ss};" +
                               $"Chyba:{ex.Message};" +                       
                               $"Poznámka:{note};";
                }
                _sw.WriteLine(entry);
            }
            catch
            {
                return;
            }
            finally
            {
                _sw?.Close();
            }
        }

        public void WriteToLog(object o)
        {
        }
    }
}
