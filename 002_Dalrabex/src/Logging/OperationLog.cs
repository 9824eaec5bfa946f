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
        private StreamWriter _sw;
        private string DEFAULT_FILENAME;

        public string LogFilename { get; set; }

        public OperationLog()
        {
            DEFAULT_FILENAME = "Demo01log.txt";
        }

        /// <summary>
        /// Start of logging-writing into log file-> club with starttime + "START APP"
        /// </summary>
        public void StartLog()
        {
            if (string.IsNullOrEmpty(LogFilename) || string.IsNullOrWhiteSpace(LogFilename)) LogFilename = DEFAULT_FILENAME; // default Log file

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
                _sw = new StreamWriter(LogFilename, true);
                var note = "START APP";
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
        /// Ending of logging-writing into log file-> club with end-Time + "END APP"
        /// </summary>
        public void EndLog()
        {
            if (string.IsNullOrEmpty(LogFilename) || string.IsNullOrWhiteSpace(LogFilename)) LogFilename = DEFAULT_FILENAME; // default Log file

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
            try
            {
                _sw = new StreamWriter(LogFilename, true);

                var sb = string.Empty;
                if (ex.InnerException != null)
                {
                    sb = $"{System.DateTime.Now.ToString("dd.MM.yyyy - HH:mm:ss")};" +
                               $"Chyba:{ex.Message};" +
                               $"Podrobnosti:{ex.InnerException.Message};" +
                               $"Poznámka:{note};";
                }
                else
                {
                    sb = $"{System.DateTime.Now:dd.MM.yyyy - HH:mm:ss};" +
                               $"Chyba:{ex.Message};" +                       
                               $"Poznámka:{note};";
                }
                _sw.WriteLine(sb);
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
