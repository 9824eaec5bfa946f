/*
 * Derives every path and URL the recovery needs. The installed version comes from a catalog file
 * name, and the sub-version from a text file on the update server. From these it builds the setup
 * download and archive URLs and the local folder to save into. GetUctoVersion also records the
 * installation folder in UctoDir, and the URL builders record the setup file name in
 * CompleteSetupName. GetCompleteOutputPath reads that name, so it must be called after one of the
 * builders. IsMockMode replaces the running program's path with a fixed one.
 */
using System;
using System.IO;
using System.Reflection;

namespace UctRecov
{
    public class Settings
    {
        private const string BASE_URL = "http://www.update-server.example";
        private const string DOWNLOAD_URL_PREFIX = "DOWNLOAD";
        private const string ARCHIVE_URL_PREFIX = "ARCHIV/DOWNLOAD";

        private const string INFO_VER_URL_PREFIX = "FTP";
        public const string VERSION_FILENAME = "verzewww.uuu";

        private const string SLASH = @"/";
        private const string DOT_CHAR = @".";

        /// <summary>
        /// Name of the subfolder placed under the running program's folder to hold the downloaded
        /// setup file.
        /// </summary>
        private const string OUTPUT_FOLDER_SUFFIX = @"{WWWW}";

        /// <summary>
        /// Ukazuje na lokální složku na DISKU/FILE SHARE
        /// </summary>
        public bool IsMockMode { get; set; }

        /// <summary>
        /// Název stahovaného instalačního souboru
        /// </summary>
        public string CompleteSetupName { get; set; }

        public string OutputFolder { get; set; }

        /// <summary>
        /// Složka ucta ucto2023
        /// </summary>
        public string UctoDir { get; set; }

        /// <summary>
        /// For version 5678 and prefix 3 this returns ucto5678_3.exe. As a side effect it also
        /// stores that name in CompleteSetupName.
        /// </summary>
        public string GetCompleteSetupName(string uctoVersion, string prefixVersion)
        {
            string result = $"ucto{uctoVersion}_{prefixVersion}.exe";
            CompleteSetupName = result;
            return result;
        }

        /// <summary>
        /// Get aktuální verze účetnictví
        /// </summary>
        public string GetUctoVersion(string runPath)
        {
            // Normální adresář
            // {TISK} 
            DirectoryInfo directoryInfoUp = Directory.GetParent(Path.GetDirectoryName(runPath));
            // UctoDir is two levels up from the program file. For C:\A\B\app.exe the directory is
            // C:\A\B, and its parent C:\A becomes UctoDir.
            this.UctoDir = directoryInfoUp.FullName;

            string mask = @"*.cat";
            string[] filesInDir = Directory.GetFiles(directoryInfoUp.FullName, mask);

            string uctoVersion = SearchCatFileName(filesInDir);

            // Kdyby náhodou pro obnovu - "{OBNV}"
            if (string.IsNullOrWhiteSpace(uctoVersion))
            {
                string obnovaDir = directoryInfoUp.FullName + "\\{OBNV}";

                if (Directory.Exists(obnovaDir))
                {
                    // If {OBNV} does not exist, filesInDir still holds the first scan, so the
                    // second search returns empty again.
                    filesInDir = Directory.GetFiles(obnovaDir, mask);
                }

                uctoVersion = SearchCatFileName(filesInDir);

            }

            return uctoVersion;
        }

        /// <summary>
        /// Z aktuální verze stáhne číslo poslední podverze - ze souboru verzewww.uuu na serveru
        /// </summary>
        public string GetSetupLastSubversion(string version)
        {
            return this.GetVersionPrefix(version);
        }

        /// <summary>
        /// Vrací cestu k aplikaci typu exe
        /// </summary>
        public string GetRunPath()
        {
            if (!IsMockMode)
            {
                // The real location of the running program.
                return System.Reflection.Assembly.GetEntryAssembly().Location;
            }
            else
            {
                Console.WriteLine("!!! POZOR MOCKOVACI MOD !!!");
                // Prints a warning and returns a fixed path, so the version lookup scans the
                // folder two levels above it instead of the real one.
                return "C:\\UCTO2025\\{TISK}\\neco.exe";
            }
        }

        /// <summary>
        /// vrací aktuální Prefix pro instalaci - resp. příslušné číslo verze
        /// </summary>
        private string GetVersionPrefix(string version)
        {
            // Takes the last two characters, so 5678 gives 78, and reads the version file from the
            // FTP78 folder under DOWNLOAD.
            string majorVersion = version.Substring(version.Length - 2, 2);
            string url = $"{BASE_URL}/{DOWNLOAD_URL_PREFIX}/{INFO_VER_URL_PREFIX}{majorVersion}/{VERSION_FILENAME}";
            DownloadService downloadService = new DownloadService();
            // GetLinkForSetupFile ends the process on any download error, so this call either
            // returns the text or never returns.
            string prefix = downloadService.GetLinkForSetupFile(url);
            // Keeps at most the first two characters, trimmed. Text starting with 3 and a line
            // break becomes 3, text starting with 12 becomes 12, and an empty response gives an
            // empty prefix.
            prefix = !string.IsNullOrEmpty(prefix) ? prefix.Substring(0, Math.Min(2, prefix.Length)).Trim() : string.Empty;
            return prefix;
        }

        /// <summary>
        /// Sestavení URL
        /// </summary>
        public string GetDownloadUrl(string uctoVersion, string prefixVersion)
        {
            return $"{BASE_URL}/{DOWNLOAD_URL_PREFIX}/{GetCompleteSetupName(uctoVersion, prefixVersion)}";
        }

        /// <summary>
        /// Disponibilní archiv verze
        /// </summary>
        public string GetDownloadArchiveUrl(string uctoVersion, string prefixVersion)
        {
            // Adds the four-digit version as a folder, giving ARCHIV/DOWNLOAD/5678/ucto5678_3.exe.
            return $"{BASE_URL}/{ARCHIVE_URL_PREFIX}/{uctoVersion}/{GetCompleteSetupName(uctoVersion, prefixVersion)}";
        }

        /// <summary>
        /// Vrací jen adresář pro stáhnutí
        /// </summary>
        private string GetOutputFolder()
        {
            // The parent of the program file is the folder that contains it, one level below
            // UctoDir.
            DirectoryInfo parentDir = Directory.GetParent(this.GetRunPath());
            OutputFolder = parentDir.FullName;

            return Path.Combine(OutputFolder, OUTPUT_FOLDER_SUFFIX);
        }

        public string GetCompleteOutputPath()
        {
            string path = GetOutputFolder();

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // CompleteSetupName is null unless a URL builder ran first.
            return Path.Combine(path, CompleteSetupName);
        }


        /// <summary>
        /// Hledá mezi soubory *.cat soubor účta
        /// </summary>
        private string SearchCatFileName(string[] values)
        {
            string result = string.Empty;
            string ucto = "UCTO";

            foreach (var item in values)
            {

                // Contains is case-sensitive, so only UCTO or ucto match, not mixed case. The full
                // path is checked first and then the file name alone, so a match only in a folder
                // name does not count. Each later match overwrites result, so the last file wins,
                // and no match returns empty.
                if (item.Contains(ucto.ToUpper()) || item.Contains(ucto.ToLower()))
                {
                    // C:/UCTO2023/UCTO_479.CAT. Pokud je to tisk, pak musím procházet vše.
                    string fileName = Path.GetFileName(item);
                    if (fileName.Contains(ucto.ToUpper()) || fileName.Contains(ucto.ToLower()))
                    {
                        result = Path.GetFileNameWithoutExtension(fileName);
                    }
                }
            }
            return result;
        }
    }
}
