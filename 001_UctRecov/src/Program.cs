/*
 * Console entry point that finds the installed accounting version from a catalog file and asks the
 * update server for the latest sub-version. It then downloads the matching setup program and
 * starts it against the installation folder. Main drives Settings, DownloadService, ProcessService
 * and TextUi in that order. Settings builds the URLs and remembers the setup file name, which
 * GetCompleteOutputPath relies on later. Every failure path shows a message and waits for Enter,
 * and the version and URL checks also end the process. PuvodniVolani repeats the same steps inline
 * with LegacyDownloader.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UctRecov
{
    class Program
    {
        static void Main(string[] args)
        {
            TextUi textUi = new TextUi();
            textUi.ShowHeader();

            Settings settings = new Settings();

            // Exactly one argument of any value switches to mock mode. Zero arguments, or two or
            // more, run normally.
            if (args.Length == 1)
            {
                settings.IsMockMode = true;
            }

            // Vstupní cesta k aplikaci ucto
            string uctoThisVersion = settings.GetUctoVersion(settings.GetRunPath());

            // Empty means no matching catalog file was found in the installation folder or in its
            // {OBNV} subfolder.
            if (string.IsNullOrEmpty(uctoThisVersion))
            {
                textUi.ShowMessage("... ", $"Nepodařilo se zjistit verzi účta, aplikace bude ukončena", null);
                textUi.WaitForKeypress();
                Environment.Exit(-1);

            }

            // Keeps the last four characters of the catalog name, so UCTO_5678 gives 5678. The
            // name must have at least four characters.
            string originalversion = uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4);
            textUi.ShowMessage("... ", $"Verze účta: {originalversion}", " ...");
            textUi.ShowEmptyRow();

            // Vytažení podverze
            string subVersion = settings.GetSetupLastSubversion(originalversion);

            // Sestavení URL
            string url = settings.GetDownloadUrl(originalversion, subVersion);

            // One instance both checks the URLs and downloads, so its Exception property is
            // available in the failure branch below.
            DownloadService downloadService = new DownloadService();
            //Url kontrola existence - z downloadu
            if (!downloadService.UrlExists(url))
            {
                //Zjištěná existence z archivu
                url = settings.GetDownloadArchiveUrl(originalversion, subVersion);
            }

            //Url kontrola existence  - z archivu
            if (!downloadService.UrlExists(url))
            {
                // Reached only when neither the download folder nor the versioned archive folder
                // answers the HEAD request.
                textUi.ShowMessage("... ", $"Internetová aresa není dostupná, aplikace bude ukončena", null);
                textUi.WaitForKeypress();
                Environment.Exit(-1);
            }

            // Must run after GetDownloadUrl or GetDownloadArchiveUrl, because they set
            // CompleteSetupName. The file is saved under a {WWWW} subfolder of the folder holding
            // the running program, for example as ucto5678_3.exe.
            string completeLocalPath = settings.GetCompleteOutputPath();

            //Stahování
            if (downloadService.DownloadByAsync(url, completeLocalPath))
            {
                Thread.Sleep(150);

                ProcessService processService = new ProcessService();
                // The installer gets /R and the installation folder found by GetUctoVersion. The
                // folder is quoted so that a path with spaces stays one argument.
                processService.StartProcess(
                   completeLocalPath,
                   "/R /DIR=\"" + settings.UctoDir + "\""
                   );

            }
            else
            {
                textUi.ShowEmptyRow();
                textUi.ShowEmptyRow();
                // Exception is set whenever DownloadByAsync returns false, either from an error
                // thrown at start or from the completion event.
                if (downloadService.Exception.InnerException != null)
                {
                    textUi.ShowMessage(null, $"Při stahování souboru došlo k chybě\r\n Podrobnosti:{downloadService.Exception.InnerException.Message}", null);
                }
                else
                {
                    textUi.ShowMessage(null, $"Při stahování souboru došlo k chybě\r\n Podrobnosti:{downloadService.Exception.Message}", null);
                }

                textUi.ShowEmptyRow();
                textUi.WaitForKeypress();
            }



        }

        /// <summary>
        /// Původní volání - samostatné ukázky:
        /// </summary>
        private static void PuvodniVolani()
        {
            Console.WriteLine();
            Console.WriteLine("************************************************************");
            Console.WriteLine("*            Obnova účta do výchozího nastavení            *");
            // Shows the runtime version from Environment.Version, whereas TextUi.ShowHeader shows
            // the assembly version.
            Console.WriteLine("*            Verze: {0}                                    *", Environment.Version);
            Console.WriteLine("************************************************************");
            Console.WriteLine();
            Console.WriteLine();

            Console.WriteLine("*** Připojuji se k serveru ...");
            Thread.Sleep(1000);
            Console.WriteLine("*** Zahajuji stahování  ...");

            string entryAssemblyPath = Assembly.GetEntryAssembly().Location;

            string dataDownloadUrl = @"http://www.update-server.example/DOWNLOAD";
            string archUrl = @"http://www.update-server.example/ARCHIV/DOWNLOAD";
            string versionInfoDownloadPrefix = @"FTP";
            string versionInfoFileName = @"verzewww.uuu";

            string prefixFileName = @"ucto";
            string underScore = @"_";
            string exeExtension = @".exe";
            string ucto = "UCTO";


            string uctoThisVersion = string.Empty;

            // Vstupní cesta k aplikaci ucto
            string dirName = Path.GetDirectoryName(entryAssemblyPath);

            Console.WriteLine("*** Cesta k účtu:{0} ...", entryAssemblyPath);

            // Vypátrání hlavního adresáře ke programu - jedin adresář
            DirectoryInfo directoryInfoUp = Directory.GetParent(dirName);

            // Scans catalog files one level above the program's folder. As in
            // Settings.SearchCatFileName, the last name containing UCTO or ucto wins.
            foreach (var item in Directory.GetFiles(directoryInfoUp.FullName, "*.cat"))
            {

                if (item.Contains(ucto.ToUpper()) || item.Contains(ucto.ToLower()))
                {
                    // C:/UCTO2023/UCTO_479.CAT. Pokud je to tisk, pak musím procházet vše.
                    string fileName = Path.GetFileName(item);
                    if (fileName.Contains(ucto.ToUpper()) || fileName.Contains(ucto.ToLower()))
                    {
                        uctoThisVersion = Path.GetFileNameWithoutExtension(fileName);
                        Console.WriteLine("*** Stahujeme soubor {0} ...", uctoThisVersion);
                    }
                }
            }

            Console.WriteLine("*** Verze účta:{0}", uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4));
            Console.WriteLine();

            // Uses the last two characters of the full catalog name, so UCTO_5678 gives the FTP78
            // folder.
            string versionInfoUrl = $"{dataDownloadUrl}/{versionInfoDownloadPrefix}{uctoThisVersion.Substring(uctoThisVersion.Length - 2, 2)}/{versionInfoFileName}";
            Thread.Sleep(1000);

            LegacyDownloader versionClient = new LegacyDownloader();
            // Only the first character of the version text is taken as the sub-version, whereas
            // Settings.GetVersionPrefix keeps up to two characters, trimmed.
            string verze = versionClient.GetLink(versionInfoUrl).Substring(0, 1);

            // Sestavení URL
            string url = $"{dataDownloadUrl}/{prefixFileName}{uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4)}{underScore}{verze}{exeExtension}";

            if (!versionClient.UrlExists(url))
            {
                url = $"{archUrl}/{uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4)}/{prefixFileName}{uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4)}{underScore}{verze}{exeExtension}";
            }

            if (!versionClient.UrlExists(url))
            {
                Console.WriteLine("Při stahování nastala chyba, program bude ukončen.\r\n[{0}]\r\n\r\nStiskněte <<ENTER>>", url);
                Console.Read();
                Environment.Exit(-1);
            }


            // Cesta k adresáři ke stahování
            string pathTemporaryDirectory = directoryInfoUp.FullName + @"\{WWWW}";
            // The {WWWW} folder must exist before the WebClient can save the file into it.
            if (!Directory.Exists(pathTemporaryDirectory))
            {
                Directory.CreateDirectory(pathTemporaryDirectory);
            }

            // Cesta ke stahovanému souboru
            string saveFileTo = directoryInfoUp.FullName + @"\{WWWW}\" + prefixFileName + uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4) + underScore + verze + exeExtension;

            LegacyDownloader downloader = new LegacyDownloader(url, saveFileTo);
            downloader.DownloadbyAsync();

            Console.WriteLine("Spouštím instalaci ...");
            Thread.Sleep(1500);

            ProcessService processService = new ProcessService();
            // Here the installation folder is the parent of the program's folder, the same folder
            // Settings stores in UctoDir.
            processService.StartProcess(
                saveFileTo,
                "/R /DIR=\"" + directoryInfoUp.FullName + "\""
                );
        }
    }
}
