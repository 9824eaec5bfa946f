/*
 * Static file and directory helpers. They offer existence checks in a throwing form and a boolean
 * form, a delete that logs and rethrows failures, and creation of a directory when it is missing.
 * Errors are written through ErrorLog before the exception leaves FileExists or DeleteFile.
 */
using Dalrabex.Logging;
using System;

namespace Dalrabex.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// Returns nothing; a missing file is logged and then reported only by throwing
        /// FileNotFoundException.
        /// </summary>
        public static void FileExists(string filename)
        {
            if (!System.IO.File.Exists(filename))
            {
                string message = String.Format("Soubor {0} neexistuje.", filename);
                var logmessage = new ErrorLog();
                logmessage.WriteToLog(message);

                throw new System.IO.FileNotFoundException(message);
            }
        }

        public static bool FileExistsBool(string filename)
        {
            bool exists = true;
            if (!System.IO.File.Exists(filename))
            {
                exists = false;
            }
            return exists;
        }

        /// <summary>
        /// A file that does not exist is skipped without error. A failed delete is logged and
        /// rethrown as IOException carrying the file name and the original message.
        /// </summary>
        public static void DeleteFile(string filename)
        {
            if (System.IO.File.Exists(filename))
            {
                try
                {
                    System.IO.File.Delete(filename);
                }
                catch (Exception e)
                {
                    var logmessage = new ErrorLog();
                    logmessage.WriteToLog($"Soubor {nameof(Helpers)}.{nameof(FileHelper)}.{nameof(DeleteFile)} nelze smazat.Podrobnosti:\r\n{e.Message}");
                    throw new System.IO.IOException(String.Format("Soubor {0} nelze smazat.Podrobnosti:\r\n{1}", filename, e.Message));
                }
            }
        }

        /// <summary>
        /// Creates the directory, along with any missing parent directories, when it does not
        /// exist. A null or whitespace path is ignored, and any failure propagates to the caller.
        /// </summary>
        public static void CheckDirectoryExists(string path)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(path))
                {
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);
                    }
                }

            }
            catch
            {
                throw;
            }
        }




    }
}
