/*
 * Loads settings from ConfigurationManager.AppSettings into typed properties when a Configuration
 * is constructed, recording missing or malformed values in the shared Errors list and clearing
 * IsValid instead of throwing. LoadConfiguration reads xmlType first, because it decides whether
 * validation-only mode is allowed and which XSD file names are joined to the xsdTemplates
 * directory. After it come the CSV settings (outside validation-only mode), the output, log and
 * map paths, and the optional header attributes. ValidateConfiguration runs last and checks that
 * the CSV and XSD files exist. ConfigurationOld reads fewer of the same keys, lets parse failures
 * escape as exceptions, and still fills Errors in a finally block.
 */
using Dalrabex.Enums;
using Dalrabex.Logging;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Constructing an instance reads the configuration at once, so callers inspect IsValid and
    /// Errors afterwards.
    /// </summary>
    public class Configuration
    {
        private string _argumentErrorMessage;
        /// <summary>
        /// Used as the out target when parsing csvEncoding; on a failed parse AllowedEncoding and
        /// CsvEncoding are left unchanged.
        /// </summary>
        private AllowedEncodings _encodingTemp;

        public int CsvEncoding { get; set; }
        public AllowedEncodings AllowedEncoding { get; set; }
        public char CsvDelimiter { get; set; }
        public bool CsvHasHeaders { get; set; }
        /// <summary>
        /// Entries are kept exactly as split, without trimming, and the list is empty in
        /// validation-only mode.
        /// </summary>
        public List<string> InputCsvFiles { get; set; }  // seznam CSV souborů, oddělených čárkou
        /// <summary>
        /// Full paths built from the xsdTemplates directory plus the file names chosen by XmlType,
        /// trimmed after joining and splitting.
        /// </summary>
        public List<string> XsdTemplates { get; set; }
        public XmlTypes XmlType { get; set; }
        public string OutputXml { get; set; }
        public int OutputXmlEncoding { get; set; }
        public string InputXml { get; set; }
        public int InputXmlEncoding { get; set; }
        public bool ValidationOnly { get; set; }
        public string ResultsFile { get; set; }
        public int ResultsFileEncoding { get; set; }
        public string LogFile { get; set; }
        public string CsvMapFile { get; set; }
        public int CsvMapEncoding { get; set; }
        public string CsvChangesFile { get; set; }
        public string XmlMapFile { get; set; }
        public int XmlMapEncoding { get; set; }
        public string ValidationErrorsFile { get; set; }
        public LoggingConfig Logging { get; set; } = new LoggingConfig();
        /// <summary>
        /// Starts true in the constructor; every failing check sets it to false and nothing sets it
        /// back.
        /// </summary>
        public bool IsValid { get; set; }
        /// <summary>
        /// Messages accumulate in the order the checks run, so one bad key can add several entries,
        /// for example a missing csvDelimiter adds one from GetSetting and one from TryParseChar.
        /// </summary>
        public List<string> Errors { get; set; }
        public string XmlDocVersion { get; set; }
        public string VendorProductVersion { get; set; }
        public string VendorProductName { get; set; }
        public string SenderEmailNotification { get; set; }
        public string PartialAccept { get; set; } = "N";   // mapuje se na p:parc
        public string SenderISDSReport { get; set; } = "3";    // mapuje se na p:iRprt	
        /// <summary>
        /// Falls back to "2.0" in LoadConfiguration when verPtk is not set.
        /// </summary>
        public string SenderVerzeProtokolu { get; set; }
        /// <summary>
        /// Both flags are true only for the exact text "true"; "True" gives false, unlike
        /// validationOnly, which ignores case.
        /// </summary>
        public bool EnableCsszServiceValidation { get; set; }
        public bool UseTestCsszService { get; set; }
        public string CsszServiceUrlTest { get; set; }
        public string CsszServiceUrlProd { get; set; }



        // fallback pokud není encoding nastaven v config souboru
        private readonly int DEFAULT_ENCODING = 852;

        // šablony
        private readonly List<string> _pvpoj2025 = new List<string> { "baseTypes2.xsd", "PVPOJ25.XSD"  };
        /// <summary>
        /// Used for POPRIJ and also for any XmlType that the switch in LoadConfiguration does not
        /// match.
        /// </summary>
        private readonly List<string> _mpsv = new List<string> { "POPRIJ.XSD" };
        /// <summary>
        /// Each name is joined to the xsdTemplates directory and later checked for existence one by
        /// one.
        /// </summary>
        private readonly List<string> _jmhzPodani = new List<string>
        {
            "baseTypes2.xsd",
            "form.xsd",
            "formBezPriznaku.xsd",
            "formCinnostKS.xsd",
            "formCommonTypes.xsd",
            "formJinyPrijem.xsd",
            "formMezinarodniPronajemSily.xsd",
            "formOdlozenyPrijem.xsd",
            "formOzpTpp.xsd",
            "formPestoun.xsd",
            "formVezen.xsd",
            "jmhzPodani.xsd",
            "PVPOJ.XSD",
            "souhrn.xsd"
        };
        private readonly List<string> _regzeldopl25 = new List<string>
        {
            "baseTypes2.xsd",
            "RegZelDopl25.xsd"
        };

        private readonly List<string> _regzec25 = new List<string>
        {
            "baseTypes2.xsd",
            "RegZec25.xsd"
        };


        /// <summary>
        /// Errors must exist and IsValid must be true before loading, because the helpers only
        /// append to Errors and only ever clear IsValid.
        /// </summary>
        public Configuration()
        {
            Errors = new List<string>();
            IsValid = true; // předpoklad
            LoadConfiguration();
        }

        // GetFiles - přijímá seznam šablon pro aktuální XmlType
        private string GetFiles(string key, List<string> templates)
        {
            // Builds the template paths for the current XmlType as one ", "-separated string; on a
            // missing or nonexistent directory it records an error and returns an empty string,
            // which leaves XsdTemplates empty.
            var raw = ConfigurationManager.AppSettings[key];

            if (string.IsNullOrWhiteSpace(raw))
            {
                Errors.Add($"Chybí povinný atribut: {key}");
                IsValid = false;
                return string.Empty;
            }

            // Only the directory is checked here; the individual template files are checked in
            // ValidateConfiguration.
            if (!Directory.Exists(raw))
            {
                Errors.Add($"Adresář pro {key} neexistuje: {raw}");
                IsValid = false;
                return string.Empty;
            }

            var resultList = new List<string>();
            foreach (var file in templates)
            {
                var filePath = Path.Combine(raw, file);
                resultList.Add(filePath);
            }

            // Example: directory xsd with baseTypes2.xsd and RegZec25.xsd gives
            // "xsd\baseTypes2.xsd, xsd\RegZec25.xsd"; after splitting on commas the second path
            // starts with a space, which the Trim in LoadConfiguration removes.
            return string.Join(", ", resultList);
        }

        // GetSetting - validace povinných a volitelných hodnot
        private string GetSetting(string key, bool required = true)
        {
            // An absent optional key returns null and a whitespace-only optional value is returned
            // as is; a missing required key records an error and returns null, so callers must
            // cope with null.
            var raw = ConfigurationManager.AppSettings[key];
            if (required && string.IsNullOrWhiteSpace(raw))
            {
                Errors.Add($"Chybí povinný atribut: {key}");
                IsValid = false;
                return null;
            }

            return raw;
        }

        // TryParseInt - ošetří fallback kódování
        private int TryParseInt(string raw, string key)
        {
            // Example: resultsFileEncoding set to "abc" yields DEFAULT_ENCODING without a new
            // error; a missing required encoding key already got its error from GetSetting and
            // then also falls back here.
            if (!int.TryParse(raw, out int value))
            {
                if (key.ToLower().Contains("encoding"))
                {
                    return DEFAULT_ENCODING;
                }

                Errors.Add($"Neplatná hodnota u {key}: '{raw}'");
                IsValid = false;
                return 0;
            }
            return value;
        }

        // Validace CSV Delimiter
        private char TryParseChar(string raw, string key)
        {
            // The value must be exactly one character: ";" gives ';', while ";;" or a missing
            // setting records an error and returns ';'.
            if (string.IsNullOrEmpty(raw) || raw.Length != 1)
            {
                Errors.Add($"Neplatný znak u {key}: '{raw}'");
                IsValid = false;
                return ';'; // bezpečná defaultní hodnota
            }
            return raw[0];
        }

        // Validace enum hodnoty
        private bool TryParseEnum<T>(string raw, string key, out T result) where T : struct
        {
            // Parsing ignores case, so "jmhz" matches JMHZ; a null value from a missing setting
            // fails and records an error.
            if (!Enum.TryParse(raw, true, out result))
            {
                Errors.Add($"Neplatná enum hodnota u {key}: '{raw}'");
                IsValid = false;
                return false;
            }
            return true;
        }

        // Režim zapisu do konfigu
        // false = chyba v konfigu
        // true = vytvoř adresář
        // při spuštění neexistující adresář vytvoří
        private void CheckDirectory(string path, string key, bool createDirectoryIfNotExists = false)
        {
            // A bare file name gives an empty directory and a null path gives null, and both skip
            // the check entirely.
            var dir = Path.GetDirectoryName(path);

            if (createDirectoryIfNotExists)
            {
                // In create mode a missing directory is made during loading, so merely
                // constructing Configuration can create folders.
                if (!Directory.Exists(dir) && !string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
            }
            else
            {
                // In check mode a missing directory is only reported, never created.
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Errors.Add($"Adresář pro {key} neexistuje: {dir}");
                    IsValid = false;
                }

            }

        }

        // LoadConfiguration
        private void LoadConfiguration()
        {
            // xmlType is read first because the validation-only check and the template switch
            // depend on it; on a failed parse XmlType keeps its default value.
            if (this.TryParseEnum(GetSetting("xmlType"), "xmlType", out XmlTypes xmlTypesTemp))
            {
                this.XmlType = xmlTypesTemp;
            }

            // Comparison ignores case, and an absent key gives false.
            ValidationOnly = string.Equals(
           GetSetting("validationOnly", required: false),
           "true",
           StringComparison.OrdinalIgnoreCase);

            // Returning here skips every later setting and ValidateConfiguration, so
            // InputCsvFiles, XsdTemplates and the path properties stay null.
            if (ValidationOnly && XmlType != Enums.XmlTypes.JMHZ)
            {
                Errors.Add("Režim validationOnly je podporován pouze pro xmlType=JMHZ.");
                IsValid = false;
                return;
            }

            // All four service settings are required, so each missing one adds its own error.
            EnableCsszServiceValidation = GetSetting("enableCsszServiceValidation", required: true) == "true";
            UseTestCsszService = GetSetting("useTestCsszService", required: true) == "true";
            CsszServiceUrlTest = GetSetting("csszServiceUrlTest", required: true);
            CsszServiceUrlProd = GetSetting("csszServiceUrlProd", required: true);


            if (!ValidationOnly)
            {
                var encoding = GetSetting("csvEncoding");

                // A successful parse sets both the enum member and its numeric value.
                if (TryParseEnum(encoding, "csvEncoding", out _encodingTemp))
                {
                    AllowedEncoding = _encodingTemp;
                    CsvEncoding = (int)_encodingTemp;
                }

                CsvDelimiter = TryParseChar(GetSetting("csvDelimiter"), "csvDelimiter");
                // Only the exact text "true" enables headers.
                CsvHasHeaders = GetSetting("csvHasHeaders") == "true";

                // v konfiguraci jsou odděleny čárkou
                var files = GetSetting("inputCsvFiles");

                // A missing setting becomes an empty list, and empty items are dropped:
                // "a.csv,,b.csv" gives two entries.
                this.InputCsvFiles = ((files ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
            }
            else
            {
                this.InputCsvFiles = new List<string>();
            }

            // Selects which template file names are joined with the xsdTemplates directory.
            switch (XmlType)
            {
                case XmlTypes.PVPOJ25:
                    this.XsdTemplates = (GetFiles("xsdTemplates", _pvpoj2025) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    break;
                case XmlTypes.POPRIJ:
                    this.XsdTemplates = (GetFiles("xsdTemplates", _mpsv) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    break;
                case XmlTypes.JMHZ:
                    this.XsdTemplates = (GetFiles("xsdTemplates", _jmhzPodani) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    break;
                case XmlTypes.REGZELDOPL25:
                    this.XsdTemplates = (GetFiles("xsdTemplates", _regzeldopl25) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    break;
                case XmlTypes.REGZEC25:
                    this.XsdTemplates = (GetFiles("xsdTemplates", _regzec25) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    break;
                default:
                    this.XsdTemplates = (GetFiles("xsdTemplates", _mpsv) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    break;


            }
            // Removes the space left at the start of every path after the first by the ", " join
            // in GetFiles.
            this.XsdTemplates = this.XsdTemplates.Select(x => x.Trim()).ToList(); // GetFiles spojuje cesty ", "



            // The results file directory is created if missing rather than reported.
            ResultsFile = GetSetting("resultsFile");
            ResultsFileEncoding = TryParseInt(GetSetting("resultsFileEncoding"), "resultsFileEncoding");
            CheckDirectory(ResultsFile, "resultsFile", createDirectoryIfNotExists: true);

            ValidationOnly = string.Equals(
            GetSetting("validationOnly", required: false),
            "true",
            StringComparison.OrdinalIgnoreCase);



            // The input XML is read only in validation-only mode, and its directory must already
            // exist.
            if (ValidationOnly)
            {
                // XML validace JMHZ
                InputXml = GetSetting("inputXml");
                InputXmlEncoding = TryParseInt(GetSetting("inputXmlEncoding"), "inputXmlEncoding");
                CheckDirectory(InputXml, "inputXml", createDirectoryIfNotExists: false);
            }



            // The output XML is required in both modes, and its directory must already exist.
            OutputXml = GetSetting("outputXml");
            OutputXmlEncoding = TryParseInt(GetSetting("outputXmlEncoding"), "outputXmlEncoding");
            CheckDirectory(OutputXml, "outputXml", createDirectoryIfNotExists: false);



            LogFile = GetSetting("logFile");
            CheckDirectory(LogFile, "logFile", createDirectoryIfNotExists: false);

            if (!ValidationOnly)
            {
                XmlMapFile = GetSetting("xmlMapFile");
                // The map encodings are optional; when absent, TryParseInt falls back to
                // DEFAULT_ENCODING.
                XmlMapEncoding = TryParseInt(GetSetting("xmlMapEncoding", false), "xmlMapEncoding");
                CheckDirectory(XmlMapFile, "xmlMapFile", createDirectoryIfNotExists: false);

                CsvMapFile = GetSetting("csvMapFile");
                CsvMapEncoding = TryParseInt(GetSetting("csvMapEncoding", false), "csvMapEncoding");
                CheckDirectory(CsvMapFile, "csvMapFile", createDirectoryIfNotExists: false);
            }

            // Optional, with no directory check, so it may be null.
            CsvChangesFile = GetSetting("csvChangesFile", false);

            // The key is read as validationErrosFile, and its directory is created if missing.
            ValidationErrorsFile = GetSetting("validationErrosFile");
            CheckDirectory(ValidationErrorsFile, "validationErrosFile", createDirectoryIfNotExists: true);

            // XML Root and Sender header atribut - optional
            XmlDocVersion = GetSetting("version", required: false);
            // The fallback applies only when the key is absent; an empty value stays an empty
            // string.
            PartialAccept = GetSetting("partialAccept", required: false) ?? "N";

            VendorProductVersion = GetSetting("prodVer", required: false);
            VendorProductName = GetSetting("prodNam", required: false);
            SenderEmailNotification = GetSetting("emlNot", required: false);
            SenderISDSReport = GetSetting("iRprt", required: false) ?? "3";
            SenderVerzeProtokolu = GetSetting("verPtk", required: false) ?? "2.0";

            // Runs last because it needs InputCsvFiles and XsdTemplates to be filled.
            ValidateConfiguration();
        }

        // ValidateConfiguration
        private void ValidateConfiguration()
        {
            // In validation-only mode the CSV list is empty, so the CSV check is skipped.
            if (!ValidationOnly)
            {
                // kontrola existence vstupních csv souborů
                foreach (var file in InputCsvFiles)
                {
                    if (!File.Exists(file))
                    {
                        Errors.Add($"Vstupní CSV soubor nebyl nalezen: {file}");
                        IsValid = false;
                    }
                }
            }
            // kontrola existence xsd templatů
            foreach (var file in XsdTemplates)
            {
                // Relative paths are resolved against the current working directory by
                // File.Exists.
                if (!File.Exists(file))
                {
                    Errors.Add($"XSD šablona nebyla nalezena: {file}");
                    IsValid = false;
                }
            }
        }

    }

    /// <summary>
    /// Reads settings by direct parsing, so a missing or malformed value throws out of the
    /// constructor; the finally block still runs ValidateConfiguration first.
    /// </summary>
    public class ConfigurationOld
    {
        private string _argumentErrorMessage;

        public int CsvEncoding { get; set; }
        public AllowedEncodings AllowedEncoding { get; set; }
        public char CsvDelimiter { get; set; }
        public bool CsvHasHeaders { get; set;}
        public List<string> InputCsvFiles { get; set; } = new List<string>();  // seznam CSV souborů, oddělených čárkou
        public List<string> XsdTemplates { get; set; } = new List<string>();
        public XmlTypes XmlType { get; set; }
        public string OutputXml { get; set; }
        public int OutputXmlEncoding { get; set; }
        public string ResultsFile { get; set; }
        public int ResultsFileEncoding { get; set; }
        public string LogFile { get; set; }
        public string CsvMapFile { get; set; }
        public int CsvMapEncoding { get; set; }
        public string XmlMapFile { get; set; }
        public int XmlMapEncoding { get; set; }
        public string ValidationErrorsFile { get; set; }
        public bool IsValid { get; set; }
        public List<string> Errors { get; set; }

        
        /// <summary>
        /// IsValid is set only by ValidateConfiguration, which runs even when loading throws.
        /// </summary>
        public ConfigurationOld()
        {
            Errors = new List<string>();
            LoadConfiguration();
        }

        private void LoadConfiguration()
        {
            try
            {
                // This overload of Enum.TryParse is case-sensitive, unlike the parsing in
                // Configuration.
                if (!Enum.TryParse(ConfigurationManager.AppSettings["csvEncoding"], out AllowedEncodings actualEnc))
                {
                    throw new ArgumentException($"Nepovolený typ kódování vstupních souborů {ConfigurationManager.AppSettings["csvEncoding"]}\r\n.");
                }
                AllowedEncoding = actualEnc;
                CsvEncoding = (int)actualEnc;
               
                // char.Parse throws on null or on any length other than one; bool.Parse accepts
                // "true" or "True" and throws on anything else.
                CsvDelimiter = char.Parse(ConfigurationManager.AppSettings["csvDelimiter"]);
                CsvHasHeaders = bool.Parse(ConfigurationManager.AppSettings["csvHasHeaders"]);
                // A missing inputCsvFiles or xsdTemplates setting throws when Split is called on
                // null, and the general catch rethrows it.
                InputCsvFiles = ConfigurationManager.AppSettings["inputCsvFiles"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                XsdTemplates = ConfigurationManager.AppSettings["xsdTemplates"].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                ResultsFile = ConfigurationManager.AppSettings["resultsFile"];
                // The value must name an AllowedEncodings member, and it is stored as that
                // member's integer value.
                if (!Enum.TryParse(ConfigurationManager.AppSettings["resultsFileEncoding"], out AllowedEncodings resFileAE))
                {
                    throw new ArgumentException($"Nepovolený typ kódování vstupních souborů {ConfigurationManager.AppSettings["resultsFileEncoding"]}\r\n.");
                }
                ResultsFileEncoding = (int)resFileAE;
                
                OutputXml = ConfigurationManager.AppSettings["outputXml"];
                FileHelper.CheckDirectoryExists(Path.GetDirectoryName(OutputXml));
                // int.Parse throws a FormatException here, which is not an ArgumentException, so
                // it goes to the general catch.
                OutputXmlEncoding = int.Parse(ConfigurationManager.AppSettings["outputXmlEncoding"]);
                LogFile = ConfigurationManager.AppSettings["logFile"];
                FileHelper.CheckDirectoryExists(Path.GetDirectoryName(LogFile));

                ResultsFile = ConfigurationManager.AppSettings["resultsFile"];
                FileHelper.CheckDirectoryExists(Path.GetDirectoryName(ResultsFile));


                XmlMapFile = ConfigurationManager.AppSettings["xmlMapFile"];
                FileHelper.CheckDirectoryExists(Path.GetDirectoryName(XmlMapFile));
                XmlMapEncoding = int.Parse(ConfigurationManager.AppSettings["xmlMapEncoding"]);


                CsvMapFile = ConfigurationManager.AppSettings["csvMapFile"];
                FileHelper.CheckDirectoryExists(Path.GetDirectoryName(CsvMapFile));
                CsvMapEncoding = int.Parse(ConfigurationManager.AppSettings["csvMapEncoding"]);

                ValidationErrorsFile = ConfigurationManager.AppSettings["validationErrosFile"];
                FileHelper.CheckDirectoryExists(Path.GetDirectoryName(ValidationErrorsFile));



                // An unknown xmlType does not throw; the message is kept for
                // ValidateConfiguration, and XmlType receives the default from TryParse.
                if (!Enum.TryParse(ConfigurationManager.AppSettings["xmlType"], out XmlTypes xmlType))
                {
                    _argumentErrorMessage = $"Typ podání {ConfigurationManager.AppSettings["xmlType"]} není povolen.";
                }
                XmlType = xmlType;

            }
            catch (ArgumentException ex)
            {
                // Keeping the message lets the finally block add it to Errors before the exception
                // leaves the constructor.
                _argumentErrorMessage = ex.Message;
                throw;
            }
            catch (IOException)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on every caught exception, so Errors is filled either way.
                ValidateConfiguration();
            }
        }

        private void ValidateConfiguration()
        {
            // If loading threw early, both lists are still the empty lists from their
            // initializers, so the loops add nothing.
            bool valid = true;

            // Testuje, zda vstupní soubory existují
            foreach (var file in InputCsvFiles)
            {
                if (!FileHelper.FileExistsBool(file))
                {
                    var msg = $"Soubor {file} nebyl nalezen.";
                    Errors.Add(msg);
                    valid = false;
                }
            }

            // Testuje, zda XSD šablony existují
            foreach (var file in XsdTemplates)
            {
                if (!FileHelper.FileExistsBool(file))
                {
                    var msg = $"Soubor {file} nebyl nalezen.";
                    Errors.Add(msg);
                    valid = false;
                }
            }

            // Testuje chyby z výčtů - XmlType, AllowedEncodings
            if (!string.IsNullOrEmpty(_argumentErrorMessage)) {
                // Covers both a rejected encoding, through the ArgumentException message, and an
                // unknown xmlType.
                Errors.Add(_argumentErrorMessage);
                valid = false;
            }

            // Assigned once, so IsValid reflects only the file checks and the stored argument
            // message.
            IsValid = valid;
        }
    }

}
