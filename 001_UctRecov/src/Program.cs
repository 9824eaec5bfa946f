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
            TextUi do_iu = new TextUi();
            do_iu.ShowHeader();

            Settings do_settings = new Settings();

            if (args.Length == 1)
            {
                do_settings.IsMockMode = true;
            }

            // Vstupní cesta ke aplikaci ucto
            string uctoThisVersion = do_settings.GetUctoVersion(do_settings.GetRunPath());

            if (string.IsNullOrEmpty(uctoThisVersion))
            {
                do_iu.ShowMessage("... ", $"Nepodařilo se zjistit verzi účta, aplikace bude ukončena", null);
                do_iu.WaitForKeypress();
                Environment.Exit(-1);

            }

            string originalversion = uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4);
            do_iu.ShowMessage("... ", $"Verze účta: {originalversion}", " ...");
            do_iu.ShowEmptyRow();

            // Vytyažení podformátu verze
            string subVerisonFormatted = do_settings.GetSetupLastSubversion(originalversion);

            // Sestavení URL
            string url = do_settings.GetDownloadUrl(originalversion, subVerisonFormatted);

            DownloadService downloadService = new DownloadService();
            //Url kontrola existence - z downloadu
            if (!downloadService.UrlExists(url))
            {
                //Zjištěná existence z archivu
                url = do_settings.GetDownloadArchiveUrl(originalversion, subVerisonFormatted);
            }

            //Url kontrola existence  - z archivu
            if (!downloadService.UrlExists(url))
            {
                do_iu.ShowMessage("... ", $"Internetová aresa není dostupná, aplikace bude ukončena", null);
                do_iu.WaitForKeypress();
                Environment.Exit(-1);
            }

            string completeLocalPath = do_settings.GetCompleteOutputPath();

            //Stahování
            if (downloadService.DownloadByAsync(url, completeLocalPath))
            {
                Thread.Sleep(150);

                ProcessService processService = new ProcessService();
                processService.StartProcess(
                   completeLocalPath,
                   "/R /DIR=\"" + do_settings.UctoDir + "\""
                   );

            }
            else
            {
                do_iu.ShowEmptyRow();
                do_iu.ShowEmptyRow();
                if (downloadService.Exception.InnerException != null)
                {
                    do_iu.ShowMessage(null, $"Při stahování souboru došlo k chybě\r\n Podrobnosti:{downloadService.Exception.InnerException.Message}", null);
                }
                else
                {
                    do_iu.ShowMessage(null, $"Při stahování souboru došlo k chybě\r\n Podrobnosti:{downloadService.Exception.Message}", null);
                }

                do_iu.ShowEmptyRow();
                do_iu.WaitForKeypress();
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
            Console.WriteLine("*            Verze: {0}                                    *", Environment.Version);
            Console.WriteLine("************************************************************");
            Console.WriteLine();
            Console.WriteLine();

            Console.WriteLine("*** Připojuji se k serveru ...");
            Thread.Sleep(1000);
            Console.WriteLine("*** Zahajuji stahování  ...");

            string entryAssemblyPath = System.Reflection.Assembly.GetEntryAssembly().Location;

            string dataDownloadUrl = @"http://www.update-server.example/DOWNLOAD";
            string archUrl = @"http://www.update-server.example/ARCHIV/DOWNLOAD";
            string versionInfoDownloadPrefix = @"FTP";
            string versionInfoFileName = @"verzewww.uuu";

            string prefixFileName = @"ucto";
            string underScore = @"_";
            string exeExtension = @".exe";
            string ucto = "UCTO";


            string uctoThisVersion = string.Empty;

            // Vstupní cesta ke aplikaci ucto
            string fullEntryAssemblyPath = entryAssemblyPath;

            string dirName = System.IO.Path.GetDirectoryName(fullEntryAssemblyPath);

            Console.WriteLine("*** Cesta k účtu:{0} ...", fullEntryAssemblyPath);

            // Vypátrání hlavního adresáře ke programu - jedin adresář
            DirectoryInfo directoryInfoUp = Directory.GetParent(dirName);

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

            string urlLet = $"{dataDownloadUrl}/{versionInfoDownloadPrefix}{uctoThisVersion.Substring(uctoThisVersion.Length - 2, 2)}/{versionInfoFileName}";
            Thread.Sleep(1000);

            Test01 vypocty = new Test01();
            string verze = vypocty.GetLink(urlLet).Substring(0, 1);

            // Sestavení URL
            string url = $"{dataDownloadUrl}/{prefixFileName}{uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4)}{underScore}{verze}{exeExtension}";

            if (!vypocty.UrlExists(url))
            {
                url = $"{archUrl}/{uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4)}/{prefixFileName}{uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4)}{underScore}{verze}{exeExtension}";
            }

            if (!vypocty.UrlExists(url))
            {
                Console.WriteLine("Při stahování nastala chyba, program bude ukončen.\r\n[{0}]\r\n\r\nStiskněte <<ENTER>>", url);
                Console.Read();
                Environment.Exit(-1);
            }


            // Cesta k adresáři ke stahování
            string pathTemporaryDirectory = directoryInfoUp.FullName + @"\{WWWW}";
            if (!Directory.Exists(pathTemporaryDirectory))
            {
                Directory.CreateDirectory(pathTemporaryDirectory);
            }

            // Cesta ke stahovanému souboru
            string saveFileTo = directoryInfoUp.FullName + @"\{WWWW}\" + prefixFileName + uctoThisVersion.Substring(uctoThisVersion.Length - 4, 4) + underScore + verze + exeExtension;

            Test01 downloader = new Test01(url, saveFileTo);
            downloader.DownloadbyAsync();

            Console.WriteLine("Spouštím instalaci ...");
            Thread.Sleep(1500);

            ProcessService processService = new ProcessService();
            processService.StartProcess(
                saveFileTo,
                "/R /DIR=\"" + directoryInfoUp.FullName + "\""
                );
        }
    }
}
