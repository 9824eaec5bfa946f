/*
 * Turns CSV exports into XML submissions of the type named in configuration, or in validation-only
 * mode checks an existing XML file, and writes a plain-text results file. Main loads configuration
 * and checks the platform, then ValidationOnly or ChooseEpodToProcess runs; the latter builds an
 * object graph from CSV, serializes it through an ExportToXml overload and validates it against
 * the XSD templates and, for REGZEC and JMHZ, the CSSZ validation service. Every ExportToXml
 * overload overwrites _exportedXmlContent, which the validators read, so export must come before
 * validation. Errors gather in four static lists, which Main's finally block turns into the
 * results file.
 */
using Dalrabex.Common;
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Common.CSSZ.PVPOJ25V2;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Common.CSSZ.REGZELDOPL25;
using Dalrabex.Common.MPSV.PoskytnutiPrijmuV1;
using Dalrabex.Common.ZP.HOZ;
using Dalrabex.Common.ZP.PPPZ;
using Dalrabex.Common.ZP.Prehled;
using Dalrabex.Enums;
using Dalrabex.Helpers;
using Dalrabex.Helpers.Import;
using Dalrabex.Helpers.Mappers.JMHZ;
using Dalrabex.Helpers.Validation;
using Dalrabex.Helpers.Validation.JMHZ;
using Dalrabex.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Globalization;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using CsszValidationWS = Dalrabex.Helpers.CsszValidationWS;

namespace Dalrabex
{
    /// <summary>
    /// All state lives in static fields that Main sets up in a fixed order. One process run handles
    /// exactly one submission type, the one picked from _config.XmlType.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// File name used when no results file can be taken from configuration. Main's finally
        /// block puts it in the executable's folder and writes the collected errors there in code
        /// page 852.
        /// </summary>
        static readonly string _defaultConfigErrFile = "config_err.txt";
        /// <summary>
        /// Filled in Main before UIHeader prints it, so the banner shows platform details even when
        /// configuration later fails.
        /// </summary>
        private static string _osVersion;
        private static string _dotnetVersion;
        /// <summary>
        /// Combined with the .NET check in Main. If either check is false, an ExternalException
        /// with code -10 stops the run before any file is deleted or generated.
        /// </summary>
        private static bool _isWinVerOk;
        /// <summary>
        /// Cleared by Settings_ValidationEventHandler and returned by ValidateXml.
        /// </summary>
        private static bool _isValid = true;
        private static bool _isDebug = false;
        /// <summary>
        /// Application-level errors. Main's catch blocks, LoadConfiguration and the REGZEC
        /// attachment checks add to it, and the status writers print this list before any
        /// validation errors.
        /// </summary>
        private static List<string> _errors = new List<string>();
        /// <summary>
        /// XSD validation messages appended by the ValidateXmlService methods. An empty list is
        /// what lets the Process methods re-export the file and lets ProcessRegzecNew call the CSSZ
        /// service.
        /// </summary>
        private static List<string> _xmlErrors = new List<string>();
        /// <summary>
        /// Lines from the CSSZ validation service, already formatted for printing. The status
        /// writers copy them into the results file as they are.
        /// </summary>
        private static List<string> _wsErrors = new List<string>();
        /// <summary>
        /// Cell-level JMHZ import problems recorded through AddJmhzError. Main's finally block
        /// renders them with BuildJmhzReport and appends the text to _wsErrors before saving.
        /// </summary>
        private static List<ImportError> _jmhzErrors = new List<ImportError>();
        /// <summary>
        /// Last serialized submission text. Each ExportToXml overload replaces it, and the
        /// validators and the CSSZ service read this string rather than the file on disk.
        /// </summary>
        private static string _exportedXmlContent = string.Empty;
        private static string _appName = Assembly.GetExecutingAssembly().GetName().Name;
        private static string _appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        /// <summary>
        /// Formatted as the assembly name, then " ver.:", then the four-part assembly version.
        /// </summary>
        private static string _fullAppName = string.Format("{0} ver.:{1}", _appName, _appVersion);

        private static Dictionary<string, string> _testPvpojData;
        /// <summary>
        /// Null until LoadConfiguration succeeds. Main's finally block tests it to choose between
        /// the configured results file and the fallback error file.
        /// </summary>
        private static Dalrabex.Helpers.Configuration _config;

        /// <summary>
        /// Built in ChooseEpodToProcess from a header map specific to the submission type. The JMHZ
        /// branch creates none and uses its own header maps inside ProcessAll.
        /// </summary>
        private static ObjectImporter _importer;

        /// <summary>
        /// Root objects of the supported submission types. ChooseEpodToProcess creates only the one
        /// that matches _config.XmlType.
        /// </summary>
        private static pvpojType _pvpoj;
        private static PoskytnutiPrijmuRequest _mpsvPrijmyZamestnance;
        private static jmhzType _jmhz;
        private static regzecType _regzec;
        private static regzeldoplType _regzeldopl;
        private static oznameniOPojistencichZamestnavateleTyp _hoz;
        private static prehledPlatbyZamestnavateleTyp _pppz;
        private static prehledOSVCTyp _prehledOsvcZp;
        /// <summary>
        /// Set from _config.XmlMapFile in every ChooseEpodToProcess branch.
        /// </summary>
        private static string _dictionaryValidateMessagesFile;

        /// <summary>
        /// Employee rows read from an MH2 file by ImportJmhzFromCsv. Its document-assignment pass
        /// looks employees up here by Zamec.
        /// </summary>
        private static List<EmployeeDataCsv> _employees;
        private static List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite> _deti435_440;

        /// <summary>
        /// Children rows read from an MH4 file by ImportJmhzFromCsv.
        /// </summary>
        private static List<Dalrabex.Helpers.CsvImport.ZamestnanecContainer> _detiZamestnancu;
        private static Dalrabex.Helpers.Validation.JMHZ.JmhzXmlEmployeeMapper _employeeMapper = new Dalrabex.Helpers.Validation.JMHZ.JmhzXmlEmployeeMapper();
        private static PropertyPathMapper _propertyPathMapper = new PropertyPathMapper();
        /// <summary>
        /// Set by the "-d" argument. It keeps the console visible and makes UIFooter wait for a key
        /// press.
        /// </summary>
        private static bool _debugMode = false;

        /// <summary>
        /// Compares by object identity, so RemoveEmptyCollections' visited set treats two distinct
        /// objects as different even when their types override Equals or GetHashCode.
        /// </summary>
        public class ReferenceEqualityComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
            /// <summary>
            /// With object operands, == compares references.
            /// </summary>
            public bool Equals(object x, object y) => x == y;
            /// <summary>
            /// RuntimeHelpers.GetHashCode returns the identity hash and ignores any GetHashCode
            /// override, which keeps hashing consistent with the reference Equals above.
            /// </summary>
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }

        /// <summary>
        /// The try block covers setup and processing, and the three catch blocks only record a
        /// message. The finally block always writes the configured results file or the fallback
        /// error file and prints the footer, including after the early return.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // The log file sits beside the entry assembly, not in the working directory.
                string logFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "app.log");

                // Deleting first makes the log hold only this run. If the file is locked, the
                // exception is swallowed and logging continues into the existing file. A 100 ms
                // pause follows the delete before the logger is pointed at the same path.
                if (File.Exists(logFilePath))
                {
                    try
                    {
                        File.Delete(logFilePath);
                        Thread.Sleep(100);
                    }
                    catch
                    {
                        // ignoruj, ale už nebudeš psát duplicitně
                    }
                }
                Logger.SetLogFile(logFilePath);

                // Points the AppDomain's APP_CONFIG_FILE at UctoXml.xml so .NET Framework
                // configuration reads come from that file. It has effect only before configuration
                // is first loaded, so it comes before LoadConfiguration.
                AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", "UctoXml.xml");
                // The console must exist before UIHeader writes to it.
                SetConsole(args);

                _osVersion = WindowsVersion.GetOSFullName();
                _isWinVerOk = WindowsVersion.IsOSNativeCompatible();
                DotNetVersion dotnetVersionHelper = new DotNetVersion();
                // The minimum accepted runtime is .NET Framework 4.8. The result is acted on only
                // after configuration loads.
                bool isDotnetVerOk = dotnetVersionHelper.IsCompatibleWithMinVersion(DotnetVersions.DotNet48);
                _dotnetVersion = dotnetVersionHelper.Version;

                UIHeader();

                // Configuration loads before the platform check can throw. An unsupported-platform
                // error therefore still lands in the configured results file rather than the
                // fallback file.
                LoadConfiguration();
                // _config is non-null here because LoadConfiguration throws instead of returning
                // on failure.
                Logger.Config = _config.Logging;
                if (!_isWinVerOk || !isDotnetVerOk)
                {
                    throw new ExternalException(
                        "Nepodporovaný operační systém: " + _osVersion + " nebo verze .NET: " + dotnetVersionHelper.Version +
                        ". Minimální požadavky jsou Windows 7 a .NET Framework 4.8.", -10);
                }

                // Removes the previous output XML and results file, so stale files from an earlier
                // run cannot be mistaken for this run's results.
                DeleteUnneededFiles();
                // ValidationOnly returns true only when it read non-blank XML and validated it.
                // Otherwise generation from CSV proceeds.
                if (!ValidationOnly())
                {
                    ChooseEpodToProcess();
                }
                return;
            }
            catch (ExternalException ex)
            {
                Console.WriteLine();
                // The ExternalException carries the platform check failure. Its message is the
                // only entry added to _errors.
                Console.WriteLine("❌ Chyba při staru aplikace: {0}", ex.Message);
                Console.WriteLine("   Aplikaci ukončíte stiskem klávesy <<ENTER>>");
                _errors.Add(ex.Message ?? "");
            }
            catch (ValidationException ex)
            {
                // LoadConfiguration has already copied each configuration error into _errors. Only
                // a heading at index 0 and a closing line are added here.
                Console.WriteLine();
                Console.WriteLine("❌ Při čtení konfigurace byly nalezeny chyby:\r\n{0}", ex.Message);
                _errors.Insert(0, "Konfigurační soubor obsahuje chyby:");
                _errors.Add("Aplikace byla ukončena.");
            }
            catch (Exception ex)
            {
                Console.WriteLine();
                Console.WriteLine("❌ Byly nalezeny tyto chyby\r\n{0}", ex.Message);
                Console.WriteLine("   Aplikaci ukončíte stiskem klávesy <<ENTER>>");
                _errors.Add(ex.Message);
            }
            finally
            {
                // A results file path exists only when configuration loaded. The branch then
                // follows the submission type.
                if (_config != null && _config.ResultsFile != null)
                {
                    if (_config.XmlType == XmlTypes.REGZEC25)
                    {
                        // With all three lists empty, the four-list SaveToStatusFile writes "OK".
                        if (!_xmlErrors.Any() && ! _wsErrors.Any() && ! _errors.Any())
                        {
                            SaveToStatusFile(_config.ResultsFile, _errors, _xmlErrors, _wsErrors, _config.ResultsFileEncoding);
                        }
                        else
                        {
                            // The helper is used here only to format the XSD messages through
                            // BuildTxtReport.
                            XmlValidationHelper validator =
                            new XmlValidationHelper(_config.XsdTemplates);

                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("ERROR");
                            
                            if (_xmlErrors.Any())
                            {
                                sb.AppendLine(validator.BuildTxtReport(_xmlErrors));
                            }
                            // Service errors and application errors are each numbered from 1 with
                            // a blank line after each entry. For example, two service errors give
                            // "1) ...", a blank line, "2) ...".
                            if (_wsErrors.Any())
                            {
                                var counter = 1;
                                foreach (var error in _wsErrors)
                                {
                                    sb.AppendLine(string.Format("{0}) {1}", counter, error));
                                    sb.AppendLine();
                                    counter++;
                                }
                            }
                            if ( _errors.Any() )
                            {
                                var counter = 1;
                                foreach (var error in _errors)
                                {
                                    sb.AppendLine(string.Format("{0}) {1}", counter, error));
                                    sb.AppendLine();
                                    counter++;
                                }
                            }

                            // ResultsFileEncoding is a code page number handed to
                            // Encoding.GetEncoding.
                            File.WriteAllText(_config.ResultsFile, sb.ToString(), Encoding.GetEncoding(_config.ResultsFileEncoding));
                        }
                    }
                    else if( _config.XmlType == XmlTypes.JMHZ)
                    {
                        // JMHZ also counts import errors. With nothing recorded anywhere,
                        // SaveToJmhzStatusFile writes "OK".
                        if( !_xmlErrors.Any() && !_wsErrors.Any() && _jmhzErrors.Count == 0 && !_errors.Any())
                        {
                            SaveToJmhzStatusFile(_config.ResultsFile, _errors, _xmlErrors, _wsErrors, _config.ResultsFileEncoding);
                        }
                        else
                        {
                            XmlValidationHelper validator =
                            new XmlValidationHelper(_config.XsdTemplates);

                            StringBuilder sb = new StringBuilder();
                            sb.AppendLine("ERROR");

                            if (_xmlErrors.Any())
                            {
                                sb.AppendLine(validator.BuildTxtReport(_xmlErrors));
                            }
                            if (_wsErrors.Any())
                            {
                                var counter = 1;
                                foreach (var error in _wsErrors)
                                {
                                    sb.AppendLine(string.Format("{0}) {1}", counter, error));
                                    sb.AppendLine();
                                    counter++;
                                }
                            }
                            if (_errors.Any())
                            {
                                var counter = 1;
                                foreach (var error in _errors)
                                {
                                    sb.AppendLine(string.Format("{0}) {1}", counter, error));
                                    sb.AppendLine();
                                    counter++;
                                }
                            }
                            // Import errors become one multi-line entry in _wsErrors, so
                            // SaveToJmhzStatusFile prints them after the service messages.
                            if( _jmhzErrors.Any())
                            {
                                _wsErrors.Add(BuildJmhzReport(_jmhzErrors));
                            }

                            // The file content comes only from the four lists passed here.
                            SaveToJmhzStatusFile(_config.ResultsFile, _errors, _xmlErrors, _wsErrors, _config.ResultsFileEncoding);
                        }
                    }
                    else
                    {
                        // Other types use the two-list writer. It prints the application errors
                        // or, when there are none, the XSD errors.
                        SaveToStatusFile(_config.ResultsFile, _errors, _xmlErrors, _config.ResultsFileEncoding);
                    }
                }
                else
                {
                    // Fallback when configuration failed or named no results file. The errors go
                    // to a file beside the executable and are also shown in a message box.
                    string fileWithErrorsStatus = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), _defaultConfigErrFile);
                    StringBuilder sb = new StringBuilder();
                    foreach (var error in _errors)
                    {
                        sb.AppendLine(error);
                    }
                    MessageBox.Show("Chyba:" + sb.ToString(), "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Written in code page 852 because no configured encoding is available on this
                    // path.
                    SaveToStatusFile(fileWithErrorsStatus, _errors, _xmlErrors, (int)AllowedEncodings.DOS_852);
                }
                // UIFooter waits for a key only in debug mode.
                UIFooter();
            }
        }

        /// <summary>
        /// Only the first argument is read. "-d" switches logging to Debug and shows a console. Any
        /// other argument, or none, logs errors only and allocates a console that is then hidden,
        /// so console output still has a target but nothing appears on screen.
        /// </summary>
        private static void SetConsole(string[] args)
        {
            if (args.Length > 0)
            {
                if (args[0] == "-d")
                {
                    Logger.LogLevel = LogLevel.Debug;
                    _debugMode = true;
                    AllocConsole();
                }
                else
                {
                    Logger.LogLevel = LogLevel.Error;
                    AllocConsole();
                    // GetConsoleWindow returns zero when there is no console window, and hiding is
                    // skipped then.
                    IntPtr consoleHandle = GetConsoleWindow();
                    if (consoleHandle != IntPtr.Zero)
                    {
                        ShowWindow(consoleHandle, SW_HIDE);
                    }
                }
            }
            else
            {
                Logger.LogLevel = LogLevel.Error;
                AllocConsole();
                IntPtr consoleHandle = GetConsoleWindow();
                if (consoleHandle != IntPtr.Zero)
                {
                    ShowWindow(consoleHandle, SW_HIDE);
                }
            }
        }

        /// <summary>
        /// Win32 functions for console and window handling, used by SetConsole.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool AllocConsole();
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        /// <summary>
        /// ShowWindow command values: 0 hides the window and 5 shows it.
        /// </summary>
        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;
        /// <summary>
        /// Service failure text. It is added to _wsErrors, or returned as code "000", when the CSSZ
        /// call throws.
        /// </summary>
        private const string CSSZ_SERVICE_FAILED = "Podání se nepodařilo ověřit ČSSZ validační službou.";

        /// <summary>
        /// Packs an XML file into a zip with the same base name in the same folder. For example,
        /// podani.xml gives podani.zip holding one entry named podani.xml.
        /// </summary>
        private static void CreateValidationZip(string xmlFilePath)
        {
            // A missing input throws FileNotFoundException, which Main's catch-all records.
            if (!File.Exists(xmlFilePath))
            {
                throw new FileNotFoundException("XML soubor nebyl nalezen.", xmlFilePath);
            }

            string zipFilePath = Path.ChangeExtension(xmlFilePath, ".zip");

            // ZipFile.Open in Create mode will not replace an existing archive, so the old zip is
            // deleted first.
            if (File.Exists(zipFilePath))
            {
                File.Delete(zipFilePath);
            }

            using (var zip = System.IO.Compression.ZipFile.Open(zipFilePath, System.IO.Compression.ZipArchiveMode.Create))
            {
                zip.CreateEntryFromFile(xmlFilePath, Path.GetFileName(xmlFilePath));
            }
        }

        /// <summary>
        /// Validation-only mode reads the configured input XML, sends it to the CSSZ service and
        /// stores the formatted report in _wsErrors. The return value tells Main whether this path
        /// handled the run; it is false when ValidationOnly is off or the file is blank.
        /// </summary>
        private static bool ValidationOnly()
        {
            try
            {
                if (_config.ValidationOnly)
                {
                    // InputXmlEncoding is a code page number. The reader decodes with it, though a
                    // byte-order mark, if present, still decides the encoding.
                    using (var reader = new StreamReader(_config.InputXml, Encoding.GetEncoding(_config.InputXmlEncoding)))
                    {
                        _exportedXmlContent = reader.ReadToEnd();
                        // Strips a leading XML declaration and the whitespace around it.
                        // Singleline lets .*? cross line breaks, and the lazy match stops at the
                        // first "?>". For example, "<?xml version=\"1.0\"?>\r\n<root/>" becomes
                        // "<root/>".
                        _exportedXmlContent =
                            Regex.Replace(
                                _exportedXmlContent,
                                @"^\s*<\?xml.*?\?>\s*",
                                string.Empty,
                                RegexOptions.Singleline
                            );
                    }
                    if (!string.IsNullOrWhiteSpace(_exportedXmlContent))
                    {
                        var validator =
                            new XmlValidationHelper(_config.XsdTemplates);

                        // The JMHZ variant of the service call runs whatever XmlType says. It
                        // returns messages instead of writing _wsErrors, and the call waits
                        // synchronously for the result.
                        var messages =
                            ValidateCsszServiceAsyncJmhz(
                                _exportedXmlContent,
                                validator
                            ).GetAwaiter().GetResult();

                        var report =
                            BuildWsValidationReport(messages);

                        // Cleared so only this run's report remains. The report is split into
                        // lines so the status writer prints each line as its own entry.
                        _wsErrors.Clear();

                        if (messages.Count > 0)
                        {
                            _wsErrors.AddRange(
                                report.Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                            );
                        }

                        // ---------------------------------
                        // FINAL STATUS
                        // ---------------------------------

                        if (messages.Count == 0 && _xmlErrors.Count == 0)
                        {
                            // The zip is produced only when the service returned no messages. This
                            // includes the case where the service is switched off in
                            // configuration, since that returns an empty list.
                            Logger.Info("Podání je plně validní.");
                            CreateValidationZip(_config.InputXml);
                        }
                        else if (messages.Count > 0)
                        {
                            Logger.Warn($"Podání {_config.XmlType.ToString()} obsahuje chyby.");
                            Logger.Warn(report);
                        }
                        return true;
                    }
                }
                // Reached when ValidationOnly is off or the input was blank.
                return false;
            }
            catch (IOException ex)
            {
                throw;
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException while reading is re-thrown with the input file name, so
                // Main's catch-all reports which file failed.
                throw new NullReferenceException("Nepodařilo se načíst soubor " + _config.InputXml + ".");
            }
        }

        /// <summary>
        /// Prepares the importer and an empty root object for the configured type, then runs the
        /// matching Process method. Unknown types throw ArgumentException, which Main records
        /// through its catch-all.
        /// </summary>
        private static void ChooseEpodToProcess()
        {
            switch (_config.XmlType)
            {
                case XmlTypes.PVPOJ25:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _importer = new ObjectImporter(
                        BuildHeaderMapPvpojPodani.BuildHeaderMap()
                    );
                    _pvpoj = new pvpojType();
                    ProcessPvpoj();
                    break;
                // MPSV_PRIJMY_ZAMESTNANCE and POPRIJ use the same header map and the same
                // processing.
                case XmlTypes.MPSV_PRIJMY_ZAMESTNANCE:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _importer = new ObjectImporter(
                        BuildHeaderMapMpsvPrijmyZamestnance.BuildHeaderMap()
                    );
                    _mpsvPrijmyZamestnance = new PoskytnutiPrijmuRequest();
                    ProcessMpsvPrijmyZamestnance();
                    break;
                case XmlTypes.POPRIJ:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _importer = new ObjectImporter(
                        BuildHeaderMapMpsvPrijmyZamestnance.BuildHeaderMap()
                    );
                    _mpsvPrijmyZamestnance = new PoskytnutiPrijmuRequest();
                    ProcessMpsvPrijmyZamestnance();
                    break;
                // No importer is built here. ProcessJMHZ replaces _jmhz with the graph that
                // ProcessAll builds.
                case XmlTypes.JMHZ:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _jmhz = new jmhzType();
                    ProcessJMHZ();
                    break;
                case XmlTypes.REGZEC25:
                    _regzec = new regzecType();
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _importer = new ObjectImporter(
                        BuildHeaderMapRegZecPodani.BuildHeaderMap()
                    );
                    ProcessRegzecNew();
                    break;
                case XmlTypes.REGZELDOPL25:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    // REGZELDOPL also passes metadata scanned from the XSD templates to the
                    // importer.
                    var headerMap = BuildHeaderMapRegZelDoplPodani.BuildHeaderMap();

                    var scanner = new XsdScanner();
                    var metadata = scanner.ScanFromTemplates(_config.XsdTemplates);

                    _importer = new ObjectImporter(headerMap, metadata);

                    _regzeldopl = new regzeldoplType();
                    ProcessRegzelDopl();
                    break;
                case XmlTypes.HOZ:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _hoz = new oznameniOPojistencichZamestnavateleTyp();
                    _importer = new ObjectImporter(
                        Helpers.Mappers.ZP.BuildHeaderMapHOZPodani.BuildHeaderMap()
                    );
                    ProcessHOZ();
                    break;
                case XmlTypes.PPPZ:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _pppz = new prehledPlatbyZamestnavateleTyp();
                    _importer = new ObjectImporter(
                        Helpers.Mappers.ZP.BuildHeaderMapPPPZPodani.BuildHeaderMap()
                    );
                    ProcessPPPZ();
                    break;
                case XmlTypes.PREHLED_OSVC_ZP:
                    _dictionaryValidateMessagesFile = _config.XmlMapFile;
                    _prehledOsvcZp = new prehledOSVCTyp();
                    _importer = new ObjectImporter(
                        Helpers.Mappers.ZP.BuildHeaderMapPrehledOsvcPodani.BuildHeaderMapPrehled()
                    );
                    ProcessPrehledOSVC_ZP();
                    break;
                default:
                    throw new ArgumentException("Nepodporovaný typ podání");
            }
        }

        /// <summary>
        /// Builds PVPOJ from two CSV files: the first is the main record and the second the
        /// employee file, so InputCsvFiles needs at least two entries. The first export fills
        /// _exportedXmlContent for validation, and the second rewrites the output file afterwards.
        /// </summary>
        private static void ProcessPvpoj()
        {
            _pvpoj.VENDOR.productName = _appName;
            _pvpoj.VENDOR.productVersion = _appVersion;
            _pvpoj.prehled.typPrehledu.ToString();
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _pvpoj,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            CsvImport.ImportEmployeeFile(
                        _config.InputCsvFiles[1],
                        _pvpoj,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            // With saveToFile true, the export writes the output file and also refreshes
            // _exportedXmlContent.
            ExportToXml(_pvpoj, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            // Appends the XSD messages for _exportedXmlContent to _xmlErrors.
            ValidateXmlServicePVPOJ();

            ExportToXml(_pvpoj, _config.OutputXml, _config.OutputXmlEncoding, true);

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ XML dokument {0} není platný podle XSD schématu:", _config.XmlType.ToString());
                Console.WriteLine("❌ Nalezené chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
        }

        /// <summary>
        /// Same two-file import and export as PVPOJ, but the second export runs only when XSD
        /// validation found nothing. An invalid run keeps the file from the first export.
        /// </summary>
        private static void ProcessMpsvPrijmyZamestnance()
        {
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _mpsvPrijmyZamestnance,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            CsvImport.ImportEmployeeFile(
                        _config.InputCsvFiles[1],
                        _mpsvPrijmyZamestnance,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            ExportToXml(_mpsvPrijmyZamestnance, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            ValidateXmlServiceMpsv();
            if (_xmlErrors.Count == 0)
            {
                ExportToXml(_mpsvPrijmyZamestnance, _config.OutputXml, _config.OutputXmlEncoding, true);
            }
            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ Nalezeny chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
        }

        /// <summary>
        /// REGZEC pipeline that imports one CSV and then round-trips the object through an
        /// XDocument, so RegzecXmlCleanupHelper's edits also reach the object.
        /// </summary>
        private static void ProcessRegzec()
        {
            Logger.Info("=== REGZEC import START ===");
            // Resets the importer's employee counter before the main import.
            _importer.CurrentEmployeeIndex = 0;
            _regzec.VENDOR.productName = _appName;
            _regzec.VENDOR.productVersion = _appVersion;
            _regzec.SENDER.VerzeProtokolu = "2.0";
            _regzec.SENDER.ISDSreport = _config.SenderISDSReport;
            _regzec.SENDER.EmailNotifikace = _config.SenderEmailNotification;
            _regzec.partialAccept = _regzec.partialAccept;
            CsvImport.ImportMainFile_REGZEC(
                        _config.InputCsvFiles[0],
                        _regzec,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );

            ExportToXml(_regzec, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            // Serializes with REGZEC 2025 as the default namespace, and the cleanup works on this
            // tree.
            XDocument doc1 = SerializeToXDocument(_regzec);
            RegzecXmlCleanupHelper.Cleanup(doc1);

            // The text to validate is the cleaned tree, prefixed by its declaration when there is
            // one.
            _exportedXmlContent = doc1.Declaration?.ToString() + doc1.ToString(SaveOptions.None);

            // Deserializing the cleaned text replaces _regzec, so the final export writes the
            // cleaned content.
            _regzec = DeserializeFromXmlString(_exportedXmlContent);
            ValidateXmlServiceREGZEC();
            ExportToXml(_regzec, _config.OutputXml, _config.OutputXmlEncoding, true);

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ XML dokument {0} není platný podle XSD schématu:", _config.XmlType.ToString());
                Console.WriteLine("❌ Nalezené chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
            Logger.Info("=== REGZEC import END ===");
        }

        /// <summary>
        /// Current REGZEC pipeline. A RegzecImportContext shared with the importer gathers
        /// employees and attachments across all input files. FinalizeInto moves the data into
        /// _regzec only after the technical attachment checks; the result is exported, checked
        /// against the XSD and, when that passes, sent to the CSSZ service.
        /// </summary>
        private static void ProcessRegzecNew()
        {
            Logger.Info("=== REGZEC import START ===");
            // The context must be attached to the importer before import, so the CSV importer and
            // the new-employee callback work on the same context.
            var ctx = new RegzecImportContext();
            _importer.RegzecContext = ctx;

            // Fresh header objects are created here; the SENDER values come from configuration.
            _regzec.VENDOR = new regzecTypeVENDOR();
            _regzec.SENDER = new regzecTypeSENDER();
            _regzec.VENDOR.productName = _appName;
            _regzec.VENDOR.productVersion = _appVersion;
            _regzec.SENDER.VerzeProtokolu = _config.SenderVerzeProtokolu;
            _regzec.SENDER.ISDSreport = _config.SenderISDSReport;
            _regzec.SENDER.EmailNotifikace = _config.SenderEmailNotification;
            _regzec.partialAccept = _config.PartialAccept;
            _regzec.version = "2.0";


            // Files are taken in configured order and classified by how the name ends, ignoring
            // case. For example, "data_regzec.csv" is a main file, "data_regzeca.csv" an
            // attachment file, and anything else is logged and skipped.
            if (_config.InputCsvFiles.Count > 0)
            {
                foreach (var csvFile in _config.InputCsvFiles)
                {
                    if (csvFile.EndsWith("regzec.csv", StringComparison.OrdinalIgnoreCase))
                    {
                        // The callback runs ctx.StartNewEmployee, which lets the CSV importer open
                        // a new employee entry in the shared context.
                        CsvImport.ImportMainFile_REGZEC(
                            csvFile,
                            () => ctx.StartNewEmployee(),
                            _regzec,
                            _importer,
                            _config.CsvDelimiter,
                            _config.CsvEncoding);
                    }
                    else if (csvFile.EndsWith("regzeca.csv", StringComparison.OrdinalIgnoreCase))
                    {
                        AttachCsvImporter.Import(
                            csvFile,
                            ctx,
                            _config.CsvDelimiter,
                            Encoding.GetEncoding(_config.CsvEncoding));
                    }
                    else
                    {
                        Logger.Warn("Nepodporovaný CSV soubor pro REGZEC: " + csvFile);
                    }
                }
            }



            // TECHNIKA
            AttachmentsTechnicalValidator.Validate(ctx);
            // The attachment checks run before FinalizeInto. Their findings go into _errors, so
            // they appear as application errors in the results file.
            _errors.AddRange(ctx.Errors);
            // Copies the collected context data into _regzec. This must happen before the export.
            ctx.FinalizeInto(_regzec);

            ExportToXml(_regzec, _config.OutputXml, _config.OutputXmlEncoding, true);

            // The returned helper is the annotated REGZEC validator, and the service client reuses
            // it.
            XmlValidationHelper validator = ValidateXmlServiceREGZEC();

            // --- FINAL WS VALIDACE ---
            var cleanedXml = SerializeRegzecWithoutDeclaration(_regzec);
            // The service is called only for XSD-valid content, so in this flow _wsErrors can gain
            // entries only when _xmlErrors is empty.
            if (_xmlErrors.Count == 0)
            {
                ValidateCsszServiceAsync(cleanedXml, validator).GetAwaiter().GetResult();
            }

            Logger.Info("=== REGZEC import END ===");

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("XML dokument {0} není platný podle XSD schématu:", _config.XmlType.ToString());
                Console.WriteLine("Nalezené chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" " + error);
                }
            }

            // The early return skips the listing of service errors.
            if (_wsErrors.Count == 0 && _xmlErrors.Count == 0)
            {
                Console.WriteLine("Podání je plně validní.");
                Console.WriteLine();
                return;
            }

            if (_wsErrors.Count > 0)
            {
                Console.WriteLine("Podání {0} obsahuje chyby na logické kontroly.", _config.XmlType.ToString());
                Console.WriteLine("Nalezené chyby:");
                foreach (string error in _wsErrors)
                {
                    Console.WriteLine(" " + error);
                }
            }
        }

        /// <summary>
        /// HOZ reads a main file and an employee file and follows the export, validate and
        /// re-export sequence. The second export runs only when XSD validation passed.
        /// </summary>
        private static void ProcessHOZ()
        {
            Logger.Info("=== HOZ import START ===");
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _hoz,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            CsvImport.ImportEmployeeFile(
                        _config.InputCsvFiles[1],
                        _hoz,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            ExportToXml(_hoz, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            ValidateXmlServiceHOZ();
            if (_xmlErrors.Count == 0)
            {
                ExportToXml(_hoz, _config.OutputXml, _config.OutputXmlEncoding, true);
            }

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ Nalezeny chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
            Logger.Info("=== HOZ import END ===");
        }

        /// <summary>
        /// PPPZ reads only the first input file.
        /// </summary>
        private static void ProcessPPPZ()
        {
            Logger.Info("=== PPPZ import START ===");
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _pppz,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            ExportToXml(_pppz, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            ValidateXmlServicePPPZ();
            if (_xmlErrors.Count == 0)
            {
                ExportToXml(_pppz, _config.OutputXml, _config.OutputXmlEncoding, true);
            }

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ Nalezeny chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
            Logger.Info("=== PPPZ import END ===");
        }
        /// <summary>
        /// Imports a main file and an attachment file through the same importer.
        /// </summary>
        private static void ProcessPrehledOSVC_ZP()
        {
            Logger.Info("=== PREHLED OSVC ZP import START ===");
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _prehledOsvcZp,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            CsvImport.ImportAttachFile(
                            _config.InputCsvFiles[1],
                            _prehledOsvcZp,
                            _importer,
                            _config.CsvDelimiter,
                            _config.CsvEncoding);

            ExportToXml(_prehledOsvcZp, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            ValidateXmlServicePrehledOsvcZp();
            if (_xmlErrors.Count == 0)
            {
                ExportToXml(_prehledOsvcZp, _config.OutputXml, _config.OutputXmlEncoding, true);
            }

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ Nalezeny chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }

            Logger.Info("=== PREHLED OSVC ZP import END ===");
        }
        /// <summary>
        /// Deserializes REGZEC XML text. Text that does not fit the regzecType mapping throws
        /// InvalidOperationException.
        /// </summary>
        private static regzecType DeserializeFromXmlString(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(regzecType));
            regzecType result;

            using (TextReader reader = new StringReader(xml))
            {
                result = (regzecType)serializer.Deserialize(reader);
            }

            return result;
        }

        /// <summary>
        /// SENDER comes from configuration, partialAccept is fixed to "false" and version to "1.2".
        /// The object is exported once, with no re-export after validation.
        /// </summary>
        private static void ProcessRegzelDopl()
        {
            _regzeldopl.VENDOR.productName = _appName;
            _regzeldopl.VENDOR.productVersion = _appVersion;
            _regzeldopl.SENDER.ISDSreport = _config.SenderISDSReport;
            _regzeldopl.SENDER.EmailNotifikace = _config.SenderEmailNotification;
            _regzeldopl.SENDER.VerzeProtokolu = _config.SenderVerzeProtokolu;
            _regzeldopl.partialAccept = "false";
            _regzeldopl.version = "1.2";

            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _regzeldopl,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            ExportToXml(_regzeldopl, _config.OutputXml, _config.OutputXmlEncoding, true);

            Thread.Sleep(500);
            ValidateXmlServiceREGZELDOPL();
            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ XML dokument {0} není platný podle XSD schématu:", _config.XmlType.ToString());
                Console.WriteLine("❌ Nalezené chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }

        }

        /// <summary>
        /// Older JMHZ import from CSV values keyed by property ID. Files are classified by name,
        /// their values merged, resolved against an index built from the JMHZ XSD and applied
        /// through a graph builder. Document-assignment values are collected separately and
        /// attached afterwards, then empty parts are cleaned and missing required nodes are filled
        /// with defaults.
        /// </summary>
        private static void ImportJmhzFromCsv( jmhzType jmhz, ObjectImporter importer)
        {
            Logger.Info("=== JMHZ IMPORT START ===");

            // -------------------------
            // 1. NAČTENÍ CSV
            // -------------------------

            var allValues = new List<ImportValue>();

            // CsvEncoding is a code page number.
            var encoding = Encoding.GetEncoding(_config.CsvEncoding);
            var delimiter = _config.CsvDelimiter;

            foreach (var file in _config.InputCsvFiles)
            {
                // Missing files are logged and skipped rather than failing the import.
                if (!File.Exists(file))
                {
                    Logger.Warn("Soubor neexistuje: " + file);
                    continue;
                }

                // OVERRIDE SOUBOR
                if (file.IndexOf("JH99", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // The name tests look for substrings anywhere in the full path, in this order.
                    // A path containing both "JH99" and "MH2" is therefore read as an override
                    // file.
                    Logger.Info("Načítám OVERRIDE CSV: " + file);

                    // Identity mapping: property IDs in the override file are used unchanged.
                    var data = OverrideCsvLoader.Load(
                        file,
                        delimiter,
                        encoding,
                        id => id
                    );

                    allValues.AddRange(data);
                }
                else if (file.IndexOf("MH2", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Logger.Info("Načítám údaje o zaměstnancích pro mapovani deti: " + file);

                    // MH2 rows feed both the merged value list and _employees, which the
                    // document-assignment pass needs.
                    var generic = CsvImport.LoadGenericCsv(
                        file,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                    );

                    allValues.AddRange(generic);

                    _employees = Dalrabex.Helpers.CsvImport.LoadMh2(
                        file,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                    );

                }
                // MH4 (DĚTI)
                else if (file.IndexOf("MH4", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // MH4 rows go only to _detiZamestnancu and are not merged into the value list.
                    Logger.Info("Načítám děti MH4 CSV: " + file);

                    _detiZamestnancu = CsvImport.LoadChildren(
                                                    file,
                                                    _config.CsvDelimiter,
                                                    _config.CsvEncoding);
                }
                else
                {
                    Logger.Info("Načítám GENERIC CSV: " + file);

                    var data = CsvImport.LoadGenericCsv(
                        file,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                    );

                    allValues.AddRange(data);
                }
            }

            // -------------------------
            // 2. MERGE HODNOT
            // -------------------------

            var merged =
                CsvImport.MergeValues(allValues);

            // -------------------------
            // 3. XSD PARSE
            // -------------------------

            var xsdParser =
                new Dalrabex.Helpers.Mappers.JMHZ.XsdParser();

            // Parses the XSD templates starting from the "jmhz" root. ValidateRequiredNodes later
            // walks the same tree.
            var xsdRoot =
                xsdParser.Parse(
                    _config.XsdTemplates,
                    "jmhz"
                );

            // -------------------------
            // 4. INDEX
            // -------------------------

            var xsdIndex =
                new Dalrabex.Helpers.Mappers.JMHZ.XsdDocIndex();

            // The resolver maps a property ID and a form type to the XSD nodes that the value can
            // fill.
            xsdIndex.Build(xsdRoot);

            var resolver = new Dalrabex.Helpers.Mappers.JMHZ.XsdContextResolver(xsdIndex);


            // -------------------------
            // 5. OBJECT GRAPH BUILDER
            // -------------------------

            var builder =
                new JmhzObjectGraphBuilder(msg =>
                {
                    Logger.Debug(msg);
                });

            Logger.Info("=== APPLY START ===");

            // For each employee, true when its values include both ID 10051 and ID 10228; values
            // without an employee ID group under "UNKNOWN". For example, values 10051 and 10228
            // for employee "3" give true, while 10051 alone gives false.
            var employeesWithConflict = merged
                .GroupBy(x => x.EmployeeId ?? "UNKNOWN")
                .ToDictionary(
                    g => g.Key,
                    g =>
                        g.Any(x => x.PropertyId == "10051") &&
                        g.Any(x => x.PropertyId == "10228")
                );
            // typ formulare
            var formTypeMap = new Dictionary<string, Enums.JmhzFormType>();
            // Document-assignment data per employee. It is keyed by the EmployeeId found in
            // _employees, not by the ID on the CSV value itself.
            var docMap =
                    new Dictionary<string, DocasnePrideleniTemp>();

            // PRVNÍ RUN
            foreach (var v in merged)
            {
                // The first pass handles only the five document-assignment IDs. Whenever one of
                // them is present, _employees must already be loaded from an MH2 file.
                if (v.PropertyId == "10252" ||
                    v.PropertyId == "10457" ||
                    v.PropertyId == "10492" ||
                    v.PropertyId == "10493" ||
                    v.PropertyId == "10494")
                {
                    var zamec = v.EmployeeId;
                    if (string.IsNullOrEmpty(zamec))
                        continue;

                    // Each value's EmployeeId is matched against Zamec. Values with no matching
                    // employee, or whose employee has no EmployeeId, are skipped.
                    var emp = _employees.FirstOrDefault(e => e.Zamec == zamec);

                    if (emp == null || string.IsNullOrEmpty(emp.EmployeeId))
                    {
                        Logger.Warn("DOC SKIP → " + zamec);
                        continue;
                    }

                    var empId = emp.EmployeeId;

                    if (!docMap.TryGetValue(empId, out var prideleni))
                    {
                        prideleni = new DocasnePrideleniTemp();
                        docMap[empId] = prideleni;
                    }

                    // A later value for the same ID and employee overwrites the earlier one.
                    switch (v.PropertyId)
                    {
                        case "10252":
                            prideleni.Ico = v.Value;
                            break;

                        case "10457":
                            prideleni.RodneCislo = v.Value;
                            break;

                        case "10492":
                            prideleni.KodStatu = v.Value;
                            break;

                        case "10493":
                            prideleni.Identifikace = v.Value;
                            break;

                        case "10494":
                            prideleni.Nazev = v.Value;
                            break;
                    }

                    Logger.Warn("DOC MAP FIX → " + zamec + " → " + empId + " | " + v.PropertyId + " | " + v.Value);
                }
            }

            // The second pass applies every value except the document-assignment IDs, which are
            // attached after this loop.
            foreach (var value in merged)
            {
                var isDoc =
                    value.PropertyId == "10252" ||
                    value.PropertyId == "10457" ||
                    value.PropertyId == "10492" ||
                    value.PropertyId == "10493" ||
                    value.PropertyId == "10494";

                // Values without an employee ID share the "UNKNOWN" key, both in formTypeMap and
                // in the builder.
                var employeeId = value.EmployeeId ?? "UNKNOWN";

                // TYP FORMULÁŘE - POUZE POKUD JE VALIDNÍ
                if (!formTypeMap.ContainsKey(employeeId) &&
                    value.FormType != JmhzFormType.Unknown)
                {
                    // The first valid form type seen for an employee wins; later values cannot
                    // change it.
                    formTypeMap[employeeId] = value.FormType;
                }

                // FILTR XSD
                var nodes =
                    resolver.Resolve(
                        value.PropertyId,
                        value.FormType
                    );

                // Diagnostic logging for ID 10007 only.
                if (value.PropertyId == "10007")
                {
                    Logger.Warn("VALUE POD → " + value.Value);
                    Logger.Warn("RESOLVE COUNT POD → " + nodes?.Count);

                    if (nodes != null)
                    {
                        foreach (var nd in nodes)
                        {
                            Logger.Warn("PATH POD → " + nd.Path);
                        }
                    }
                }

                // IDs that match no XSD node are logged and dropped.
                if (nodes == null || nodes.Count == 0)
                {
                    Logger.Warn("ID " + value.PropertyId + " nenalezeno v XSD");
                    continue;
                }

                // -------------------------
                // CONFLICT RESOLUTION (IČ vs NAME)
                // -------------------------

                foreach (var node in nodes)
                {
                    // These lookups run inside the node loop. An employee with no recorded form
                    // type uses Unknown.
                    if (!employeesWithConflict.TryGetValue(employeeId, out var hasConflict))
                    {
                        hasConflict = false;
                    }

                    if (!formTypeMap.TryGetValue(employeeId, out var currentFormType))
                    {
                        currentFormType =
                            JmhzFormType.Unknown;
                    }

                    // The builder must know the form type before ApplyValue runs.
                    builder.SetCurrentFormType(currentFormType);

                    // Identification is a choice. With both IDs present, the name-branch paths are
                    // skipped; otherwise the ikMpsv and idPpv paths are skipped. An employee with
                    // only ID 10051 therefore follows the name branch, and its ikMpsv path is
                    // skipped.
                    if (node.Path.Contains("identifikace"))
                    {
                        if (hasConflict)
                        {
                            if (node.Path.Contains("prijmeni") ||
                                node.Path.Contains("jmeno") ||
                                node.Path.Contains("datumNarozeni") ||
                                node.Path.Contains("datumNastupu") ||
                                node.Path.Contains("druhCinnosti"))
                            {
                                Logger.Warn("SKIP CHOICE (IK active) → " + node.Path + " [" + employeeId + "]");
                                continue;
                            }
                        }
                        else if (node.Path.Contains("ikMpsv") ||
                                 node.Path.Contains("idPpv"))
                        {
                            Logger.Warn("SKIP CHOICE (NAME active) → " + node.Path + " [" + employeeId + "]");
                            continue;
                        }
                    }

                    // Document-assignment values resolve nodes here but the builder never applies
                    // them.
                    if (!isDoc)
                    {
                        // Under jmhz/PVPOJ/, three ID triples are each limited to one list by path
                        // segment. For example, ID 10030 resolving to paths under both
                        // slevaZamestnavatele and slevyZamestnancu is applied only under
                        // slevaZamestnavatele. Other IDs apply to every PVPOJ node found.
                        if (node.Path.StartsWith("jmhz/PVPOJ/", StringComparison.OrdinalIgnoreCase))
                        {
                            bool contains = false;

                            var parts = node.Path.Split('/');

                            if (value.PropertyId == "10030" ||
                                value.PropertyId == "10031" ||
                                value.PropertyId == "10032")
                            {
                                contains = parts.Contains("slevaZamestnavatele");
                            }
                            else if (value.PropertyId == "10485" ||
                                     value.PropertyId == "10486" ||
                                     value.PropertyId == "10487")
                            {
                                contains = parts.Contains("slevyZamestnancu");
                            }
                            else if (value.PropertyId == "10543" ||
                                     value.PropertyId == "10544" ||
                                     value.PropertyId == "10545")
                            {
                                contains = parts.Contains("slevyZamestnancuOvoZel");
                            }
                            else
                            {
                                contains = true;
                            }

                            if (!contains)
                                continue;
                        }

                        Logger.Warn("WWW APPLY → ID=" + value.PropertyId + " PATH=" + node.Path);
                        // A value is applied once for every node that survives the filters.
                        builder.ApplyValue(
                            jmhz,
                            node,
                            value.Value,
                            employeeId
                        );
                    }
                }
            }

            Logger.Info("=== APPLY END ===");

            // -------------------------------------------------
            // APPLY DOC
            // -------------------------------------------------

            foreach (var pair in docMap)
            {
                // Each employee gets one new docasnePrideleni item on the form whose
                // hlavicka.idFormulare equals its EmployeeId. Missing containers on the way are
                // created.
                var empId = pair.Key;
                var prideleni = pair.Value;

                Logger.Warn("DOC FINAL → EMP=" + empId + " ICO=" + prideleni.Ico);

                var form = jmhz.formulareOsob.FirstOrDefault(
                    f => f?.hlavicka?.idFormulare == empId
                );

                // When no form matches, the collected data is logged and discarded.
                if (form == null)
                {
                    Logger.Warn("DOC FORM NOT FOUND → " + empId);
                    continue;
                }

                if (form.bezPriznaku == null)
                    form.bezPriznaku = new bezPriznakuType();

                if (form.bezPriznaku.vykonavanaPozice == null)
                    form.bezPriznaku.vykonavanaPozice =
                        new vykonavanaPoziceType();

                var vp =
                    form.bezPriznaku.vykonavanaPozice;

                if (vp.docasnePrideleni == null)
                    vp.docasnePrideleni =
                        new List<docasnePrideleniTypeUzivatel>();

                var item =
                    new docasnePrideleniTypeUzivatel();

                // Only one identity is written: ico when present, otherwise rodneCislo, otherwise
                // a foreign-person block. For example, with Ico and RodneCislo both empty,
                // zahranicniOsoba is filled from KodStatu, Identifikace and Nazev even if those
                // are blank too.
                if (!string.IsNullOrWhiteSpace(prideleni.Ico))
                {
                    item.ico = prideleni.Ico;
                }
                else if (!string.IsNullOrWhiteSpace(prideleni.RodneCislo))
                {
                    item.rodneCislo = prideleni.RodneCislo;
                }
                else
                {
                    item.zahranicniOsoba =
                        new docasnePrideleniTypeUzivatelZahranicniOsoba
                        {
                            kodStatu = prideleni.KodStatu,
                            identifikace = prideleni.Identifikace,
                            nazev = prideleni.Nazev
                        };
                }
                vp.docasnePrideleni.Add(item);
            }

            // The builder's employee map is only logged here.
            var map =
                builder.GetEmployeeMap();

            Logger.Warn("EMP MAP SIZE → " + map.Count);

            Logger.Warn("FORMULAR COUNT → " + jmhz?.formulareOsob?.Count);

            // Empty parts are removed before the required-node filling, so the defaults added next
            // are not cleaned away.
            JmhzEmptyCleaner.Clean(jmhz);

            Logger.Warn("AFTER CLEAN → " + jmhz?.PVPOJ?.pojistne?.pojistneCelkem);

            // Walks xsdRoot and jmhz together and fills missing required values through
            // TryCreateDefault.
            ValidateRequiredNodes(xsdRoot, jmhz);

            Logger.Warn("FINAL CHECK → " + jmhz?.PVPOJ?.pojistne?.pojistneCelkem);
            Logger.Warn("CHECK formularOsoby EXISTS → " + (jmhz?.formulareOsob?.Count > 0));

            Logger.Info("=== JMHZ IMPORT END ===");
        }

        /// <summary>
        /// Rebuilds identifikace for every form from the merged values whose EmployeeId equals the
        /// form's idFormulare, taking the first value of each ID. Forms without idFormulare,
        /// without values or without a usable identity keep their previous identifikace.
        /// </summary>
        private static void FixIdentifikace(jmhzType jmhz, List<ImportValue> merged)
        {
            foreach (var f in jmhz.formulareOsob)
            {
                if (f == null) continue;

                if (f.bezPriznaku == null)
                    f.bezPriznaku = new bezPriznakuType();

                var b = f.bezPriznaku;

                // EmployeeId (př. 1, 2, 3...)
                var zamec = f.hlavicka?.idFormulare;

                if (string.IsNullOrEmpty(zamec))
                    continue;

                // filtrování podle správného zaměstnance
                var data = merged
                    .Where(x => x.EmployeeId == zamec)
                    .ToList();

                if (!data.Any())
                    continue;

                var ident = new identifikaceType();

                // IkMpsv = první a povinný element choice
                var ik = data
                    .FirstOrDefault(x => x.PropertyId == "10051")
                    ?.Value;

                var idPpv = data
                    .FirstOrDefault(x => x.PropertyId == "10228")
                    ?.Value;

                var jmeno = data
                    .FirstOrDefault(x => x.PropertyId == "10054")
                    ?.Value;

                var prijmeni = data
                    .FirstOrDefault(x => x.PropertyId == "10053")
                    ?.Value;

                var datum = data
                    .FirstOrDefault(x => x.PropertyId == "10056")
                    ?.Value;

                var datumNastupu = data
                    .FirstOrDefault(x => x.PropertyId == "10223")
                    ?.Value;

                var druh = data
                    .FirstOrDefault(x => x.PropertyId == "10239")
                    ?.Value;

                // priorita 1 - identifikátor MPSV
                if (!string.IsNullOrWhiteSpace(ik))
                {
                    // ikMpsv wins: idPpv is added only alongside it, and no name fields are set.
                    ident.ikMpsv = new List<string> { ik };

                    if (!string.IsNullOrWhiteSpace(idPpv))
                        ident.idPpv = new List<string> { idPpv };
                }
                // priorita 2 - plná identifikace
                else if (!string.IsNullOrWhiteSpace(jmeno) &&
                         !string.IsNullOrWhiteSpace(prijmeni))
                {
                    // The name branch needs both jmeno and prijmeni. Dates are parsed with
                    // DateTime.TryParse under the current culture and are left out when they do
                    // not parse.
                    ident.prijmeni = new List<string> { prijmeni };
                    ident.jmeno = new List<string> { jmeno };

                    if (DateTime.TryParse(datum, out var d))
                        ident.datumNarozeni = new List<DateTime> { d };

                    if (DateTime.TryParse(datumNastupu, out var n))
                        ident.datumNastupu = new List<DateTime> { n };

                    if (!string.IsNullOrWhiteSpace(druh))
                        ident.druhCinnosti = new List<string> { druh };
                }
                else
                {
                    Logger.Warn("IDENT SKIP → " + zamec);
                    continue;
                }

                b.identifikace = ident;

                Logger.Warn("IDENT OK → " + zamec);
            }
        }

        /// <summary>
        /// Builds child entries from merged values, one per EmployeeId and Source pair. The filter
        /// admits every ID starting with "1043" plus 10440, but the switch uses only 10435 to
        /// 10440, so any other filtered IDs are ignored.
        /// </summary>
        private static List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite>
        BuildDetiFromMerged(List<ImportValue> data)
        {
            var result =
                new List<prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite>();

            // vezmi JEN 435–440
            var filtered = data
                .Where(x => x.PropertyId.StartsWith("1043") || x.PropertyId == "10440")
                .ToList();

            // group podle EmployeeId + Source
            var grouped = filtered
                .GroupBy(x => new { x.EmployeeId, x.Source });

            foreach (var group in grouped)
            {
                var dite =
                    new prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite();

                var osoba =
                    new osobaType();

                foreach (var v in group)
                {
                    switch (v.PropertyId)
                    {
                        case "10435":
                            osoba.jmeno = v.Value;
                            break;

                        case "10436":
                            osoba.prijmeni = v.Value;
                            break;

                        case "10437":
                            var dt = ParseDate(v.Value);
                            if (dt.HasValue)
                                osoba.datumNarozeni = dt.Value;
                            break;

                        case "10438":
                            osoba.rodneCislo = v.Value;
                            break;

                        case "10439":
                            // Only the exact value "A" sets prukazZtpp to true. Any other value,
                            // including "a", sets it to false.
                            dite.prukazZtpp =
                                v.Value == "A";
                            break;

                        case "10440":
                            dite.poradi =
                                ParsePoradi(v.Value);
                            break;
                    }
                }

                // Groups without jmeno or prijmeni are dropped. For example, a group holding only
                // 10438 and 10440 yields no child.
                if (!string.IsNullOrWhiteSpace(osoba.jmeno) ||
                    !string.IsNullOrWhiteSpace(osoba.prijmeni))
                {
                    dite.dite = osoba;
                    result.Add(dite);
                }
            }

            return result;
        }

        /// <summary>
        /// Parses a date first with the current culture, then from a "YYMMDD/..." form.
        /// </summary>
        private static DateTime? ParseDate( string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            // 1) standardní ISO
            if (DateTime.TryParse(value, out DateTime dt))
                return dt;

            // 2) formát 630517/2520 → 1963-05-17
            if (value.Contains("/"))
            {
                // Only the part before the first '/' is read, and only its first six characters.
                var parts = value.Split('/');

                if (parts[0].Length >= 6)
                {
                    var yy = parts[0].Substring(0, 2);
                    var mm = parts[0].Substring(2, 2);
                    var dd = parts[0].Substring(4, 2);

                    if (int.TryParse(yy, out int y) &&
                        int.TryParse(mm, out int m) &&
                        int.TryParse(dd, out int d))
                    {
                        // Two-digit years below 50 map to 20xx and the rest to 19xx. For example,
                        // "121231/0001" gives 31 Dec 2012 and "851231/0001" gives 31 Dec 1985.
                        var year = y < 50 ? 2000 + y : 1900 + y;

                        return new DateTime(year, m, d);
                    }
                }
            }

            // Returns null when neither form parses.
            return null;
        }

        /// <summary>
        /// Maps an order value to the enum. Trimmed "1", "2" and "3" give Item1, Item2 and Item3;
        /// blank or anything else, such as "4", gives N.
        /// </summary>
        private static prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi
            ParsePoradi(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi.N;

            switch (value.Trim())
            {
                case "1":
                    return prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi.Item1;

                case "2":
                    return prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi.Item2;

                case "3":
                    return prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi.Item3;

                default:
                    return prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDitePoradi.N;
            }
        }

        /// <summary>
        /// Narrows nodes to those whose path contains the form's key, case-sensitively. When the
        /// form type has no key or nothing matches, the original list is returned, so filtering
        /// never leaves an empty list.
        /// </summary>
        private static List<XsdNode> FilterNodesByFormType(List<XsdNode> nodes, JmhzFormType formType)
        {
            if (nodes == null || nodes.Count == 0)
                return nodes;

            string formKey = MapFormTypeToKey(formType);

            if (string.IsNullOrEmpty(formKey))
                return nodes;

            var filtered = nodes
                .Where(n => n.Path != null && n.Path.Contains(formKey))
                .ToList();

            if (filtered.Count > 0)
                return filtered;

            return nodes;
        }

        /// <summary>
        /// Keys are the camelCase element names used inside XSD paths. Unknown and any unlisted
        /// type give null, which turns filtering off.
        /// </summary>
        private static string MapFormTypeToKey(JmhzFormType type)
        {
            switch (type)
            {
                case JmhzFormType.BezPriznaku:
                    return "bezPriznaku";

                case JmhzFormType.Pestoun:
                    return "pestoun";

                case JmhzFormType.CinnostKS:
                    return "cinnostKS";

                case JmhzFormType.Vezen:
                    return "vezen";

                case JmhzFormType.MezinarodniPronajemSily:
                    return "mezinarodniPronajemSily";

                case JmhzFormType.JinyPrijem:
                    return "jinyPrijem";

                case JmhzFormType.OzpTpp:
                    return "ozpTpp";

                case JmhzFormType.OdlozenyPrijem:
                    return "odlozenyPrijem";

                default:
                    return null;
            }
        }

        /// <summary>
        /// Walks from the node up through its parents and returns the first form name found as a
        /// substring of a lower-cased element name. Returns null once it passes the root. The
        /// checks run in the listed order.
        /// </summary>
        private static string GetFormFromPath(XsdNode node)
        {
            var current = node;

            while (current != null)
            {
                var name = current.Name.ToLower();

                if (name.Contains("bezpriznaku")) return "bezpriznaku";
                if (name.Contains("cinnostks")) return "cinnostks";
                if (name.Contains("pestoun")) return "pestoun";
                if (name.Contains("vezen")) return "vezen";
                if (name.Contains("jinyprijem")) return "jinyprijem";
                if (name.Contains("ozptpp")) return "ozptpp";
                if (name.Contains("odlozenyprijem")) return "odlozenyprijem";

                current = current.Parent;
            }

            return null;
        }

        /// <summary>
        /// True only when the form found in the node's ancestry equals the requested form type. A
        /// node outside any form returns false.
        /// </summary>
        private static bool MatchFormType(XsdNode node, JmhzFormType formType)
        {
            var nodeForm = GetFormFromPath(node);

            if (nodeForm == null)
                return false;

            switch (formType)
            {
                case JmhzFormType.BezPriznaku:
                    return nodeForm == "bezpriznaku";

                case JmhzFormType.CinnostKS:
                    return nodeForm == "cinnostks";

                case JmhzFormType.Pestoun:
                    return nodeForm == "pestoun";

                case JmhzFormType.Vezen:
                    return nodeForm == "vezen";

                case JmhzFormType.MezinarodniPronajemSily:
                    return nodeForm == "mezinarodnipronajemsily";

                case JmhzFormType.JinyPrijem:
                    return nodeForm == "jinyprijem";

                case JmhzFormType.OzpTpp:
                    return nodeForm == "ozptpp";

                case JmhzFormType.OdlozenyPrijem:
                    return nodeForm == "odlozenyprijem";
            }

            return false;
        }

        /// <summary>
        /// Starts the required-node pass, matching the root node against the whole object.
        /// </summary>
        private static void ValidateRequiredNodes(
            XsdNode root,
            object obj)
        {
            Traverse(root, obj);
        }

        /// <summary>
        /// Walks an XSD node and its object counterpart together. The node name, with any prefix
        /// removed, selects a public instance property by case-insensitive name; for example,
        /// "form:jmeno" looks up jmeno. Lists are walked item by item against the same child nodes.
        /// </summary>
        private static void Traverse(
            XsdNode node,
            object obj)
        {
            if (node == null || obj == null)
                return;

            string propName =
                node.Name.Contains(":")
                ? node.Name.Split(':').Last()
                : node.Name;
            // The root node stands for obj itself and is never checked as required.
            bool isRoot = (node.Parent == null);
            PropertyInfo property = null;
            object value = obj;

            if (!isRoot)
            {
                property =
                    obj.GetType()
                    .GetProperty(
                        propName,
                        BindingFlags.IgnoreCase |
                        BindingFlags.Instance |
                        BindingFlags.Public);

                if (property != null)
                    value = property.GetValue(obj);
                else
                    value = null;
            }

            // missing value check
            if (!isRoot && node.IsRequired)
            {
                // Only null and blank strings count as missing; zero numbers and empty lists pass.
                bool empty =
                    value == null ||
                    (value is string s &&
                     string.IsNullOrWhiteSpace(s));

                if (empty)
                {
                    Logger.Warn(
                        "REQUIRED CHECK → " +
                        node.Path +
                        " missing");

                    // AUTO CREATE
                    if (property != null)
                    {
                        // Creation needs a matching property. A required node with no matching
                        // property is only logged.
                        TryCreateDefault(obj, property, node);
                    }
                }
            }

            // hodnota existuje → projdi potomky (u seznamu pro každou položku)
            if (value != null)
            {
                // Arrays and generic lists implement IList. Each item is checked against the
                // node's children, so a required child is checked once per list item.
                var list = value as IList;

                if (list != null)
                {
                    foreach (var item in list)
                    {
                        foreach (var child in node.Children)
                        {
                            Traverse(child, item);
                        }
                    }
                }
                else
                {
                    foreach (var child in node.Children)
                    {
                        Traverse(child, value);
                    }
                }
            }
        }

        /// <summary>
        /// Sets a placeholder for a missing required value according to the property type. A string
        /// with an XSD length becomes that many zeros (length 8 gives "00000000"), other strings
        /// become "0", bool becomes false and decimal 0. Other non-primitive types get a new
        /// instance, which for a struct such as DateTime is its default value; remaining primitive
        /// types are left unchanged.
        /// </summary>
        private static void TryCreateDefault(
            object parent,
            PropertyInfo prop,
            XsdNode node)
        {
            // skip choice/container nodes
            if (node.Path.Contains("kolektivniSmlouvy"))
            {
                // Any path containing kolektivniSmlouvy is never filled automatically.
                Logger.Warn(
                    "SKIP AUTO-CREATE → " +
                    node.Path);
                return;
            }
            var type = prop.PropertyType;

            // STRING
            if (type == typeof(string))
            {
                if (node.Length.HasValue)
                {
                    var val =
                        new string(
                            '0',
                            node.Length.Value);

                    prop.SetValue(parent, val);

                    Logger.Warn(
                        "AUTO-FILL → " +
                        node.Path +
                        " = " + val +
                        " (length=" + node.Length + ")");

                    return;
                }

                prop.SetValue(parent, "0");
                return;
            }

            // BOOLEAN
            if (type == typeof(bool) ||
                type == typeof(bool?))
            {
                prop.SetValue(parent, false);

                Logger.Warn(
                    "AUTO-FILL → " +
                    node.Path +
                    " = false");

                return;
            }

            // NUMERIC
            if (type == typeof(decimal) ||
                type == typeof(decimal?))
            {
                prop.SetValue(parent, 0m);

                Logger.Warn(
                    "AUTO-FILL → " +
                    node.Path +
                    " = 0");

                return;
            }

            // COMPLEX → CREATE EMPTY OBJECT
            if (!type.IsPrimitive &&
                type != typeof(string))
            {
                // Activator.CreateInstance needs a public parameterless constructor; a type
                // without one throws here.
                var obj = Activator.CreateInstance(type);
                prop.SetValue(parent, obj);

                Logger.Warn(
                    "AUTO-CREATE → " +
                    node.Path +
                    " (complex type)");

                return;
            }
        }

        /// <summary>
        /// Alternative JMHZ import. Values from override and generic CSV files are merged, their
        /// paths resolved by property ID against the parsed XSD, and then applied by
        /// CsvImport.ApplyAll and cleaned. This path has no document-assignment or
        /// identification-choice handling.
        /// </summary>
        private static void ImportJmhzDataFromCsvBySequence(
                jmhzType jmhz,
                ObjectImporter importer)
        {
            Logger.Info("=== JMHZ IMPORT START ===");

            // --------------------------------------------------
            // 1. LOAD
            // --------------------------------------------------

            var allValues =
                new List<ImportValue>();

            var encoding =
                Encoding.GetEncoding(_config.CsvEncoding);

            var delimiter =
                _config.CsvDelimiter;

            foreach (var file in _config.InputCsvFiles)
            {
                if (!File.Exists(file))
                {
                    Logger.Warn(
                        "Soubor neexistuje: " + file);

                    continue;
                }

                if (file.IndexOf(
                        "JH99",
                        StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Logger.Info(
                        "Načítám OVERRIDE CSV: " + file);

                    var data =
                        OverrideCsvLoader.Load(
                            file,
                            delimiter,
                            encoding,
                            propertyId => propertyId);

                    allValues.AddRange(data);
                }
                else
                {
                    Logger.Info(
                        "Načítám GENERIC CSV: " + file);

                    var data =
                        CsvImport.LoadGenericCsv(
                            file,
                            _config.CsvDelimiter,
                            _config.CsvEncoding);

                    allValues.AddRange(data);
                }
            }

            // --------------------------------------------------
            // 2. MERGE
            // --------------------------------------------------

            var merged =
                CsvImport.MergeValues(allValues);

            // --------------------------------------------------
            // 3. RESOLVE XSD
            // --------------------------------------------------

            var parser =
                new XsdParser();

            var xsdRoot =
                parser.Parse(
                    _config.XsdTemplates,
                    "jmhz");

            var resolver =
                new PropertyIdPathResolver(
                    xsdRoot);

            // Path resolution fills each merged value's Path before ApplyAll needs it.
            CsvImport.ResolvePaths(
                merged,
                resolver);

            // DEBUG
            foreach (var x in merged.Take(20))
            {
                Logger.Debug(
                    x.PropertyId +
                    " → " +
                    x.Path);
            }

            // --------------------------------------------------
            // 4. APPLY
            // --------------------------------------------------

            CsvImport.ApplyAll(
                jmhz,
                merged,
                importer);

            // --------------------------------------------------
            // 5. CLEAN
            // --------------------------------------------------

            JmhzEmptyCleaner.Clean(
                jmhz);

            Logger.Info("=== JMHZ IMPORT END ===");
        }

        /// <summary>
        /// Reorders top-level XML elements of <paramref name="xml"/> so that they match
        /// the XSD sequence order, using element names as identifiers
        /// (VENDOR, SENDER, hlavicka, souhrn, PVPOJ, formulareOsob).
        /// Returns the modified XML string.
        /// </summary>
        public static string ReorderXml(string xml)
        {
            XDocument doc = XDocument.Parse(xml);
            var root = doc.Root;

            string[] order =
            {
                "VENDOR",
                "SENDER",
                "hlavicka",
                "souhrn",
                "PVPOJ",
                "formulareOsob"
            };

            // Elements not in the list get int.MaxValue and sort last. OrderBy is stable, so they
            // keep their relative order; for example, children [X, hlavicka, VENDOR] become
            // [VENDOR, hlavicka, X].
            List<XElement> reordered = root.Elements()
                .ToList()
                .OrderBy(e =>
                {
                    string localName = e.Name.LocalName;
                    int index = Array.IndexOf(order, localName);
                    return index >= 0 ? index : int.MaxValue;
                })
                .ToList();

            // ReplaceNodes puts the sorted elements back. Text or comment nodes directly under the
            // root are dropped because only elements were collected.
            root.ReplaceNodes(reordered);

            // ALSO enforce deep XSD sequence order
            var xsdProvider =
                new JmhzXsdOrderProvider(_config.XsdTemplates);

            // Needs _config loaded for the list of XSD templates.
            JmhzXmlReorderEngine.Apply(doc, xsdProvider);

            // XDocument.ToString leaves out the XML declaration.
            return doc.ToString();
        }

        /// <summary>
        /// Debug dump of the XSD tree, indented two spaces per depth level, with each node's ID and
        /// choice details.
        /// </summary>
        private static void PrintTree(
            XsdNode node,
            int indent = 0)
        {
            var space =
                new string(' ',
                indent * 2);

            Logger.Debug(
                space +
                "- " +
                node.Name +
                " [ID=" +
                node.Id +
                "] " +
                "[Choice=" +
                node.IsChoiceMember +
                "] " +
                "[Group=" +
                node.ChoiceGroupId +
                "]");

            foreach (var child in node.Children)
            {
                PrintTree(
                    child,
                    indent + 1);
            }
        }
        /// <summary>
        /// Removes leaf elements holding the default DateTime, matched either by the "0001-01-01"
        /// prefix or by a culture-dependent parse equal to DateTime.MinValue. ToList takes a
        /// snapshot because removing from the live Descendants sequence would disturb the
        /// enumeration. Parents emptied this way are kept.
        /// </summary>
        private static string RemoveDefaultDates(string xml)
        {
            XDocument doc =
                XDocument.Parse(xml);

            foreach (
                XElement el
                in
                doc.Descendants().ToList())
            {
                if (!el.HasElements && !string.IsNullOrWhiteSpace(el.Value))
                {
                    var value =
                        el.Value.Trim();

                    // default dates (1.1.0001)
                    if (value.StartsWith("0001-01-01"))
                    {
                        Logger.AutoFix(
                            "REMOVE DEFAULT DATE: " +
                            el.Name.LocalName);

                        el.Remove();
                        continue;
                    }

                    DateTime dt;

                    if (DateTime.TryParse(
                            value,
                            out dt))
                    {
                        if (dt == DateTime.MinValue)
                        {
                            Logger.AutoFix(
                                "REMOVE DEFAULT DATE (parsed): " +
                                el.Name.LocalName);

                            el.Remove();
                        }
                    }
                }
            }

            // Re-rendering through XDocument drops the XML declaration and redoes the indentation.
            return doc.ToString();
        }
        /// <summary>
        /// Re-formats numeric text by element name. Names containing castka, vydelek, hodiny,
        /// zaklad, mzda or prijem keep up to three decimals (1234.5000 becomes "1234.5", 0.12345
        /// becomes "0.123"). Other numbers drop a zero fraction (15.00 becomes "15") and otherwise
        /// keep up to three decimals. Parsing uses NumberStyles.Any with the invariant culture, so
        /// "1,000" reads as 1000.
        /// </summary>
        private static string FixNumericFormatsSmart(string xml)
        {
            XDocument doc =
                XDocument.Parse(xml);

            foreach (
                XElement el
                in doc.Descendants())
            {
                if (string.IsNullOrWhiteSpace(el.Value))
                    continue;

                decimal number;

                if (decimal.TryParse(
                        el.Value.Trim(),
                        NumberStyles.Any,
                        CultureInfo
                            .InvariantCulture,
                        out number))
                {
                    var name =
                        el.Name.LocalName
                        .ToLower();

                    // money fields → allow decimal
                    if (name.Contains("castka") ||
                        name.Contains("vydelek") ||
                        name.Contains("hodiny") ||
                        name.Contains("zaklad") ||
                        name.Contains("mzda") ||
                        name.Contains("prijem"))
                    {
                        el.Value =
                            number.ToString(
                                "0.###",
                                CultureInfo
                                .InvariantCulture);
                    }
                    else
                    {
                        // numeric int → remove .0
                        if (number ==
                            Math.Truncate(number))
                        {
                            el.Value =
                                Decimal
                                .Truncate(number)
                                .ToString(
                                    CultureInfo
                                    .InvariantCulture);
                        }
                        else
                        {
                            el.Value =
                                number.ToString(
                                    "0.###",
                                    CultureInfo
                                    .InvariantCulture);
                        }
                    }
                }
            }

            return doc.ToString();
        }

        /// <summary>
        /// Builds the JMHZ graph from six fixed files, found by exact name among the inputs, and
        /// all six must exist before anything is read. MHA, MHC and MHB fill hlavicka, souhrn and
        /// PVPOJ; MH2 creates one person per GuiForm012 in osobyById, and MH3 and MH4 attach data
        /// to those persons, so MH2 must run first. A JmhzDataException escaping a file becomes a
        /// row-0 entry in _jmhzErrors; other exceptions end the import.
        /// </summary>
        public static jmhzType ProcessAll()
        {
            var ctx = new Dalrabex.Helpers.Mappers.JMHZ.JmhzContext();
            var osobyById =
                new Dictionary<string, jmhzTypeFormularOsoby>();

            var encoding =
                Encoding.GetEncoding(_config.CsvEncoding);

            // FILES
            string mha =
                FindFile(
                    _config.InputCsvFiles,
                    "MHA.CSV");

            string mhc =
                FindFile(
                    _config.InputCsvFiles,
                    "MHC.CSV");

            string mhb =
                FindFile(
                    _config.InputCsvFiles,
                    "MHB.CSV");

            string mh2 =
                FindFile(
                    _config.InputCsvFiles,
                    "MH2.CSV");

            string mh3 =
                FindFile(
                    _config.InputCsvFiles,
                    "MH3.CSV");

            string mh4 =
                FindFile(
                    _config.InputCsvFiles,
                    "MH4.CSV");

            // ---------------------------------------------

            if (mha == null)
                throw new Exception(
                    "MHA.CSV nebyl nalezen");

            if (mhc == null)
                throw new Exception(
                    "MHC.CSV nebyl nalezen");

            if (mhb == null)
                throw new Exception(
                    "MHB.CSV nebyl nalezen");

            if (mh2 == null)
                throw new Exception(
                    "MH2.CSV nebyl nalezen");

            if (mh3 == null)
                throw new Exception(
                    "MH3.CSV nebyl nalezen");

            if (mh4 == null)
                throw new Exception(
                    "MH4.CSV nebyl nalezen");

            // ---------------------------------------------
            // MHA
            // ---------------------------------------------

            try
            {
                // Row 0 marks an error that escaped the per-cell handling, rather than a data row.
                ProcessMha(
                    ctx,
                    mha,
                    _config.CsvDelimiter,
                    encoding,
                    BuildHeaderMapJmhzPodani.BuildHeaderMap()
                );
            }
            catch (JmhzDataException ex)
            {
                AddJmhzError("MHA.CSV",
                             0,
                             null,
                             ex.Header,
                             ex.Value,
                             ex.Message);
            }

            // ---------------------------------------------
            // MHC
            // ---------------------------------------------
            try
            {
                ProcessMhc(
                    ctx,
                    mhc,
                    _config.CsvDelimiter,
                    encoding,
                    BuildHeaderMapJmhzPodani.BuildHeaderMap()
                );
            }
            catch (JmhzDataException ex)
            {
                AddJmhzError("MHC.CSV",
                             0,
                             null,
                             ex.Header,
                             ex.Value,
                             ex.Message);
            }

            // ---------------------------------------------
            // MHB
            // ---------------------------------------------
            try
            {
                ProcessMhb(
                    ctx,
                    mhb,
                    _config.CsvDelimiter,
                    encoding,
                    BuildHeaderMapJmhzPodani.BuildHeaderMap()
                );

            }
            catch (JmhzDataException ex)
            {
                AddJmhzError("MHB.CSV",
                             0,
                             null,
                             ex.Header,
                             ex.Value,
                             ex.Message);
            }

            // ---------------------------------------------
            // MH2
            // ---------------------------------------------
            try
            {
                // osobyById is shared with the MH3 and MH4 steps, and only persons registered here
                // can receive their rows.
                ProcessMh2(
                   ctx,
                   osobyById,
                   mh2,
                   _config.CsvDelimiter,
                   encoding,
                   BuildHeaderMapJmhzPodani.BuildHeaderMap()
               );
            }
            catch (JmhzDataException ex)
            {
                AddJmhzError("MH2.CSV",
                             0,
                             null,
                             ex.Header,
                             ex.Value,
                             ex.Message);
            }

            // ---------------------------------------------
            // MH3
            // ---------------------------------------------
            try
            {
                // MH3 and MH4 use their own header maps instead of the shared one.
                ProcessMh3(
                    ctx,
                    osobyById,
                    mh3,
                    _config.CsvDelimiter,
                    encoding,
                    BuildHeaderMapMh3.BuildHeaderMap());
            }
            catch (JmhzDataException ex)
            {
                AddJmhzError(
                    "MH3.CSV",
                    0,
                    null,
                    ex.Header,
                    ex.Value,
                    ex.Message);
            }

            // ---------------------------------------------
            // MH4
            // ---------------------------------------------
            try
            {
                ProcessMh4(
                    ctx,
                    osobyById,
                    mh4,
                    _config.CsvDelimiter,
                    encoding,
                    BuildHeaderMapMh4.BuildHeaderMap());
            }

            catch (JmhzDataException ex)
            {
                AddJmhzError(
                    "MH4.CSV",
                    0,
                    null,
                    ex.Header,
                    ex.Value,
                    ex.Message);
            }

            // ctx.Jmhz is the root that the context assembled across all steps.
            return ctx.Jmhz;
        }

        public static void ProcessMha(
            JmhzContext ctx,
            string filePath,
            char delimiter,
            Encoding encoding,
            Dictionary<string,string> headerMap)
        {
            var lines =
                CsvImport.LoadJmhzFiles(
                    filePath,
                    delimiter,
                    encoding);

            if (lines == null || lines.Count < 3)
                return;

            string[] headers =
                lines[0];

            ctx.EnsureHlavicka();

            var mapper = new JmhzMapper();

            // Every data row is applied to the same header object, one cell at a time.
            for (int i = 2;
                 i < lines.Count;
                 i++)
            {
                var row =
                    lines[i];

                for (int j = 0;
                     j < headers.Length;
                     j++)
                {
                    // Of MHA, MHC and MHB, only MHA trims header names and strips a BOM (U+FEFF)
                    // before the map lookup. A BOM can stick to the first header of a file.
                    var id = headers[j];

                    id = id?.Trim();
                    id = id?.Replace("\uFEFF", "");


                    string target;

                    if (!string.IsNullOrWhiteSpace(id) &&
                        headerMap.TryGetValue(
                            id,
                            out target))
                    {
                        var value =
                            j < row.Length
                            ? row[j]
                            : null;

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            value = value.Trim();
                            try
                            {
                                mapper.ApplySimple(
                                     ctx,
                                     target,
                                     value
                                     );
                            }
                            catch (JmhzDataException ex)
                            {
                                // Rows are reported one-based; for example, data line index 2 is
                                // reported as row 3.
                                AddJmhzError(
                                   file: "MHA.CSV",
                                   row: i + 1,
                                   employee: null,
                                   header: id,
                                   value: value,
                                   message: ex.Message
                                );
                            }
                            catch (Exception ex)
                            {
                                // Unexpected exceptions are stored with their full ToString text,
                                // including the stack trace. The other files store only the
                                // message.
                                AddJmhzError(
                                    file: "MHA.CSV",
                                    row: i + 1,
                                    employee: null,
                                    header: id,
                                    value: value,
                                    message: ex.ToString()
                                );
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Same layout as MHA, but only mapped targets starting with "souhrn." are applied; other
        /// entries of the shared header map are ignored. Header names are used untrimmed.
        /// </summary>
        public static void ProcessMhc(
            JmhzContext ctx,
            string filePath,
            char delimiter,
            Encoding encoding,
            Dictionary<string, string> headerMap)
        {
            var lines =
                CsvImport.LoadJmhzFiles(
                    filePath,
                    delimiter,
                    encoding);

            if (lines == null || lines.Count < 3)
                return;

            string[] headers =
                lines[0];

            ctx.EnsureSouhrn();

            var mapper = new JmhzMapper();

            for (int i = 2; i < lines.Count; i++)
            {
                var row = lines[i];
                for (int j = 0;
                     j < headers.Length;
                     j++)
                {
                    var id =
                        headers[j];

                    string target;

                    if (!string.IsNullOrWhiteSpace(id) &&
                        headerMap.TryGetValue(id,
                            out target))
                    {
                        var value =
                            j < row.Length
                            ? row[j]
                            : null;

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            value = value.Trim();

                            if (target.StartsWith("souhrn."))
                            {
                                try
                                {
                                    mapper.ApplySimple(
                                        ctx,
                                        target,
                                        value
                                    );
                                }
                                catch (JmhzDataException ex)
                                {
                                    AddJmhzError(
                                        file: "MHC.CSV",
                                        row: i + 1,
                                        employee: null,
                                        header: id,
                                        value: value,
                                        message: ex.Message
                                    );
                                }
                                catch (Exception ex)
                                {
                                    AddJmhzError(
                                        file: "MHC.CSV",
                                        row: i + 1,
                                        employee: null,
                                        header: id,
                                        value: value,
                                        message: "Neočekávaná chyba: " + ex.Message
                                    );
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same as MHC, but for targets starting with "PVPOJ.". EnsurePvpoj runs even when no row
        /// applies anything.
        /// </summary>
        public static void ProcessMhb(
            JmhzContext ctx,
            string filePath,
            char delimiter,
            Encoding encoding,
            Dictionary<string, string> headerMap)
        {
            var lines =
                CsvImport.LoadJmhzFiles(
                    filePath,
                    delimiter,
                    encoding);

            if (lines == null || lines.Count < 3)
                return;

            string[] headers =
                lines[0];

            ctx.EnsurePvpoj();

            var mapper = new JmhzMapper();

            for (int i = 2; i < lines.Count; i++)
            {
                var row = lines[i];
                for (int j = 0;
                     j < headers.Length;
                     j++)
                {
                    var id =
                        headers[j];

                    string target;

                    if (!string.IsNullOrWhiteSpace(id) &&
                        headerMap.TryGetValue(id,
                            out target))
                    {
                        var value =
                            j < row.Length
                            ? row[j]
                            : null;

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            value = value.Trim();

                            if (target.StartsWith("PVPOJ."))
                            {
                                try
                                {
                                    mapper.ApplySimple(
                                        ctx,
                                        target,
                                        value
                                    );
                                }
                                catch (JmhzDataException ex)
                                {
                                    AddJmhzError(
                                        file: "MHB.CSV",
                                        row: i + 1,
                                        employee: null,
                                        header: id,
                                        value: value,
                                        message: ex.Message
                                    );
                                }
                                catch (Exception ex)
                                {
                                    AddJmhzError(
                                        file: "MHB.CSV",
                                        row: i + 1,
                                        employee: null,
                                        header: id,
                                        value: value,
                                        message: "Neočekávaná chyba: " + ex.Message
                                    );
                                }
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one person form per MH2 data row, keyed by GuiForm012. The Form column chooses
        /// the form branch, and each cell then goes to hlavicka, to a single docasnePrideleni item
        /// for the five listed headers, or to the branch object. A row failing an identity check is
        /// recorded and skipped whole; failing cells are recorded one by one.
        /// </summary>
        public static void ProcessMh2(
            JmhzContext ctx,
            Dictionary<string, jmhzTypeFormularOsoby> osobyById,
            string filePath,
            char delimiter,
            Encoding encoding,
            Dictionary<string, string> headerMap)
        {
            var lines =
                CsvImport.LoadJmhzFiles(
                    filePath,
                    delimiter,
                    encoding);

            if (lines == null || lines.Count < 3)
                return;

            string[] headers =
                lines[0];

            int indexGui = -1;
            int indexForm = -1;

            // Both key columns are found by trimmed, case-insensitive name. If a name repeats, the
            // last occurrence wins.
            for (int i = 0;
                 i < headers.Length;
                 i++)
            {
                var h = headers[i];

                if (string.Equals(
                        h?.Trim(),
                        "GuiForm012",
                        StringComparison.OrdinalIgnoreCase))
                {
                    indexGui = i;
                }

                if (string.Equals(
                        h?.Trim(),
                        "Form",
                        StringComparison.OrdinalIgnoreCase))
                {
                    indexForm = i;
                }
            }

            // A missing key column throws a plain Exception. ProcessAll does not catch it, so it
            // ends the whole run.
            if (indexGui < 0)
                throw new Exception(
                    "MH2: chybí sloupec GuiForm012");

            if (indexForm < 0)
                throw new Exception(
                    "MH2: chybí sloupec Form");

            var mapper = new JmhzMapper();

            // Headers whose values belong to the docasnePrideleni item rather than to the form
            // branch.
            var docasnePrideleniFields =
                new HashSet<string>(
                    StringComparer.OrdinalIgnoreCase)
                {
                    "Ico252",
                    "RodCis457",
                    "Stat492",
                    "Reg493",
                    "Naz494"
                };

            for (int r = 2;
                 r < lines.Count;
                 r++)
            {
                var row = lines[r];

                // Short rows, blank IDs and invalid Form values are each recorded with their
                // one-based row, and the row is skipped.
                if (indexGui >= row.Length)
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: null,
                        header: "GuiForm012",
                        value: null,
                        message: "Chybí hodnota GuiForm012");
                    continue;
                }


                var guiForm =
                    row[indexGui];
                if (string.IsNullOrWhiteSpace(guiForm))
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: null,
                        header: "GuiForm012",
                        value: null,
                        message: "Prázdné GuiForm012");

                    continue;
                }

                guiForm = guiForm.Trim();

                if (indexForm >= row.Length)
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: guiForm,
                        header: "Form",
                        value: null,
                        message: "Chybí hodnota Form");

                    continue;
                }

                var rawForm = row[indexForm];

                if (string.IsNullOrWhiteSpace(rawForm))
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: guiForm,
                        header: "Form",
                        value: null,
                        message: "Prázdný Form");

                    continue;
                }

                rawForm = rawForm.Trim();

                int formInt;

                if (!int.TryParse(rawForm, out formInt))
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: guiForm,
                        header: "Form",
                        value: rawForm,
                        message: "Form není číslo");

                    continue;
                }

                var formType =
                    (JmhzFormType)formInt;

                // Only values whose cast lies between BezPriznaku and CinnostKS in the enum's
                // numeric order are accepted.
                if (formType < JmhzFormType.BezPriznaku || formType > JmhzFormType.CinnostKS)
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: guiForm,
                        header: "Form",
                        value: rawForm,
                        message: "Neznámý Form");

                    continue;
                }

                var osoba =
                    ctx.CreateOsoba();

                // A repeated GuiForm012 is reported and the row skipped, so MH3 and MH4 rows
                // attach to the first row with that ID.
                if (osobyById.ContainsKey(guiForm))
                {
                    AddJmhzError(
                        file: "MH2.CSV",
                        row: r + 1,
                        employee: guiForm,
                        header: "GuiForm012",
                        value: guiForm,
                        message: "Duplicitní GuiForm012");

                    continue;
                }
                osobyById[guiForm] = osoba;

                // CreateChoiceObject throws for any form type other than BezPriznaku, CinnostKS or
                // Pestoun. The call is outside the per-cell try, and the exception is not a
                // JmhzDataException, so it ends the run.
                var formular =
                    CreateChoiceObject(
                        osoba,
                        formType);

                // At most one docasnePrideleni item per row. It is created when the first of its
                // fields arrives and shared by the rest.
                object prideleni = null;

                for (int i = 0;
                     i < headers.Length;
                     i++)
                {
                    var id =
                        headers[i];

                    string target;

                    if (!string.IsNullOrWhiteSpace(id) &&
                        headerMap.TryGetValue(id,
                            out target))
                    {
                        var value = i < row.Length
                            ? row[i]
                            : null;

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            value = value.Trim();

                            try
                            {
                                // Targets starting with "hlavicka." are applied to osoba.hlavicka
                                // with the prefix removed; for example, "hlavicka.idFormulare"
                                // becomes "idFormulare".
                                if (target.StartsWith("hlavicka."))
                                {
                                    if (osoba.hlavicka == null)
                                    {
                                        osoba.hlavicka =
                                            new formularHlavickaType();
                                    }
                                    string fieldPath =
                                        target.Substring("hlavicka.".Length);
                                    mapper.ApplyOsoba(
                                            osoba.hlavicka,
                                            fieldPath,
                                            value);

                                    continue;
                                }
                                if (docasnePrideleniFields.Contains(id))
                                {
                                    // EnsureProperty returns null when the branch type has no such
                                    // property, for example a branch without vykonavanaPozice. The
                                    // value is then skipped without an error entry.
                                    var vykonavanaPozice =
                                        EnsureProperty(
                                            formular,
                                            "vykonavanaPozice");

                                    if (vykonavanaPozice == null)
                                        continue;

                                    var list =
                                        EnsureProperty(
                                            vykonavanaPozice,
                                            "docasnePrideleni")
                                        as IList;

                                    if (list == null)
                                        continue;


                                    if (prideleni == null)
                                    {
                                        // The item type is the list's generic argument, so this
                                        // works for whatever List<T> the property declares.
                                        prideleni =
                                            Activator
                                                .CreateInstance(
                                                    list.GetType()
                                                        .GetGenericArguments()[0]);

                                        list.Add(prideleni);
                                    }
                                    // z cesty cíle stačí část za docasnePrideleni (bez indexu)
                                    string propertyName;

                                    // The property path is the part after the first dot that
                                    // follows "docasnePrideleni"; for example,
                                    // "vykonavanaPozice.docasnePrideleni.ico" gives "ico".
                                    int pos =
                                        target.IndexOf('.', target.IndexOf("docasnePrideleni"));

                                    if (pos >= 0)
                                    {
                                        propertyName =
                                            target.Substring(pos + 1);
                                    }
                                    else
                                    {
                                        propertyName = target;
                                    }

                                    mapper.ApplyOsoba(
                                        prideleni,
                                        propertyName,
                                        value);

                                    continue;
                                }

                                mapper.ApplyOsoba(
                                    formular,
                                    target,
                                    value);
                                // Identification cleanup runs after every cell applied to the
                                // branch, not once per row.
                                Helpers.Export.JMHZ.JmhzCleanupPipeline.
                                            CleanupIdentifikace(ctx);
                            }
                            catch (JmhzDataException ex)
                            {
                                AddJmhzError(
                                    file: "MH2.CSV",
                                    row: r + 1,
                                    employee: guiForm,
                                    header: id,
                                    value: value,
                                    message: ex.Message);
                            }
                            catch (Exception ex)
                            {
                                AddJmhzError(
                                    file: "MH2.CSV",
                                    row: r + 1,
                                    employee: guiForm,
                                    header: id,
                                    value: value,
                                    message: "Neočekávaná chyba: " + ex.Message);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Adds one eldpSeznam entry per MH3 row to the person that MH2 registered under the row's
        /// GuiForm012. Rows with unknown IDs are recorded as errors. Persons without a bezPriznaku
        /// branch are skipped without an error entry.
        /// </summary>
        public static void ProcessMh3(
            JmhzContext ctx,
            Dictionary<string, jmhzTypeFormularOsoby> osobyById,
            string filePath,
            char delimiter,
            Encoding encoding,
            Dictionary<string, string> headerMap)
        {
            var lines =
                CsvImport.LoadJmhzFiles(
                    filePath,
                    delimiter,
                    encoding);

            if (lines == null || lines.Count < 3)
                return;

            string[] headers =
                lines[0];

            int indexGui = -1;

            // Stops at the first GuiForm012 column, whereas in MH2 the last one wins.
            for (int i = 0;
                 i < headers.Length;
                 i++)
            {
                if (string.Equals(
                        headers[i]?.Trim(),
                        "GuiForm012",
                        StringComparison.OrdinalIgnoreCase))
                {
                    indexGui = i;
                    break;
                }
            }

            if (indexGui < 0)
                throw new Exception(
                    "MH3: chybí GuiForm012");

            var mapper = new JmhzMapper();

            for (int r = 2;
                 r < lines.Count;
                 r++)
            {
                var row = lines[r];

                if (indexGui >= row.Length)
                {
                    AddJmhzError("MH3.CSV", r + 1, null, "GuiForm012", null, "Chybí hodnota GuiForm012");
                    continue;
                }

                var guiForm =
                    row[indexGui];

                if (string.IsNullOrWhiteSpace(guiForm))
                {
                    AddJmhzError("MH3.CSV", r + 1, null, "GuiForm012", null, "Prázdné GuiForm012");
                    continue;
                }

                guiForm = guiForm.Trim();

                jmhzTypeFormularOsoby osoba;

                if (!osobyById.TryGetValue(
                        guiForm,
                        out osoba))
                {
                    AddJmhzError("MH3.CSV", r + 1, guiForm, "GuiForm012", guiForm, "Osoba nenalezena");
                    continue;
                }

                var bp = osoba.bezPriznaku;

                if (bp == null)
                    continue;

                // EnsureProperty and EnsureList create missing containers. They return null only
                // when the property does not exist on the type.
                var poj =
                    EnsureProperty(
                        bp,
                        "pojisteni");

                if (poj == null)
                    continue;

                var list =
                    EnsureList(
                        poj,
                        "eldpSeznam");

                if (list == null)
                    continue;

                var entry =
                    Activator.CreateInstance(
                        list.GetType()
                            .GetGenericArguments()[0]);

                for (int i = 0;
                     i < headers.Length;
                     i++)
                {
                    var id =
                        headers[i];

                    string target;

                    if (!string.IsNullOrWhiteSpace(id) &&
                        headerMap.TryGetValue(id,
                            out target))
                    {
                        var value = i < row.Length
                            ? row[i]
                            : null;

                        if (!string.IsNullOrWhiteSpace(value))
                        {
                            value = value.Trim();

                            try
                            {
                                mapper.ApplyOsoba(
                                        entry,
                                        target,
                                        value);
                            }
                            catch (JmhzDataException ex)
                            {
                                AddJmhzError(
                                    file: "MH3.CSV",
                                    row: r + 1,
                                    employee: guiForm,
                                    header: id,
                                    value: value,
                                    message: ex.Message);
                            }
                            catch (Exception ex)
                            {
                                AddJmhzError(
                                    file: "MH3.CSV",
                                    row: r + 1,
                                    employee: guiForm,
                                    header: id,
                                    value: value,
                                    message: "Neočekávaná chyba: " + ex.Message);
                            }
                        }
                    }

                }

                // The entry is added after all its cells are applied, even when some of them
                // failed. Add is called through reflection because the list's element type is
                // known only at run time.
                list.GetType()
                    .GetMethod("Add")
                    .Invoke(
                        list,
                        new[] { entry });
            }
        }

        /// <summary>
        /// Adds each row's MH4 family data to the registered person's bezPriznaku branch. Headers
        /// are looked up by normalized name, and five sections run in order; each adds to its list
        /// only when its first-name column has a value, so one row adds at most one entry per list.
        /// The first failing section ends the row with a single error entry.
        /// </summary>
        public static void ProcessMh4(
            JmhzContext ctx,
            Dictionary<string, jmhzTypeFormularOsoby> osobyById,
            string filePath,
            char delimiter,
            Encoding encoding,
            Dictionary<string, string> headerMap)
        {
            var lines =
                CsvImport.LoadJmhzFiles(
                    filePath,
                    delimiter,
                    encoding);

            if (lines == null || lines.Count < 3)
                return;

            var headerIndex =
                BuildHeaderIndex(lines[0]);

            int indexGui;

            // BuildHeaderIndex ignores case, so "guiform012" also matches.
            if (!headerIndex.TryGetValue(
                    "GuiForm012",
                    out indexGui))
            {
                throw new Exception(
                    "MH4: chybí GuiForm012");
            }

            var mapper = new JmhzMapper();

            for (int r = 2;
                 r < lines.Count;
                 r++)
            {
                var row = lines[r];

                if (indexGui >= row.Length)
                {
                    AddJmhzError("MH4.CSV", r + 1, null, "GuiForm012", null, "Chybí hodnota GuiForm012");
                    continue;
                }

                var guiForm =
                    row[indexGui]?.Trim();

                if (string.IsNullOrWhiteSpace(guiForm))
                {
                    AddJmhzError("MH4.CSV", r + 1, null, "GuiForm012", null, "Prázdné GuiForm012");
                    continue;
                }

                jmhzTypeFormularOsoby osoba;

                if (!osobyById.TryGetValue(
                        guiForm,
                        out osoba))
                {
                    AddJmhzError("MH4.CSV", r + 1, guiForm, "GuiForm012", guiForm, "Osoba nenalezena");
                    continue;
                }

                // Persons without bezPriznaku are skipped without an error entry.
                var bp = osoba.bezPriznaku;

                if (bp != null)
                {
                    try
                    {
                        ProcessMh4MesicniDeti(
                            bp,
                            row,
                            headerIndex,
                            headerMap,
                            mapper);

                        ProcessMh4JineOsoby(
                            bp,
                            row,
                            headerIndex,
                            headerMap,
                            mapper);

                        // The partner entry feeds ProcessMh4PartnerDeti. Without a partner name it
                        // is null, and partner children are skipped.
                        var partner =
                            ProcessMh4Partner(
                                bp,
                                row,
                                headerIndex,
                                headerMap,
                                mapper);

                        ProcessMh4PartnerDeti(
                            partner,
                            row,
                            headerIndex,
                            headerMap,
                            mapper);

                        ProcessMh4RocniDeti(
                            bp,
                            row,
                            headerIndex,
                            headerMap,
                            mapper);

                    }
                    catch (JmhzDataException ex)
                    {
                        // JmhzDataException carries the column and value that failed; other
                        // exceptions are reported without them.
                        AddJmhzError(
                            file: "MH4.CSV",
                            row: r + 1,
                            employee: guiForm,
                            header: ex.Header,
                            value: ex.Value,
                            message: ex.Message);
                    }
                    catch (Exception ex)
                    {
                        AddJmhzError(
                            file: "MH4.CSV",
                            row: r + 1,
                            employee: guiForm,
                            header:null,
                            value: null,
                            message: "Neočekávaná chyba: " + ex.Message);
                    }
                }

            }
        }

        /// <summary>
        /// Returns the trimmed cell under a header. Returns null when the header is unknown, the
        /// row is shorter than the index, or the cell is blank.
        /// </summary>
        private static string GetValue(
            string[] row,
            Dictionary<string, int> headerIndex,
            string header)
        {
            int index;

            if (!headerIndex.TryGetValue(
                    header,
                    out index))
                return null;

            if (index >= row.Length)
                return null;

            var value =
                row[index];

            if (string.IsNullOrWhiteSpace(value))
                return null;

            return value.Trim();
        }

        /// <summary>
        /// Adds one monthly child entry when Jmeno435 has a value, creating the container chain as
        /// needed. The item joins the list before its fields are set, so a failing field leaves a
        /// partial entry behind. Other exceptions are wrapped with a section label.
        /// </summary>
        private static void ProcessMh4MesicniDeti(
            object target,
            string[] row,
            Dictionary<string, int> headerIndex,
            Dictionary<string, string> headerMap,
            JmhzMapper mapper)
        {
            try
            {
                var jmeno =
                    GetValue(
                        row,
                        headerIndex,
                        "Jmeno435");

                if (string.IsNullOrWhiteSpace(jmeno))
                    return;

                // Each EnsureProperty creates its level when it is null. A missing property
                // returns null, and handing null to the next level throws, which the catch wraps.
                var list =
                    EnsureProperty(
                        EnsureProperty(
                            EnsureProperty(
                                EnsureProperty(
                                    target,
                                    "souhrnDataZec"),
                                "prohlaseniPoplatnikaDane"),
                            "zvyhodneniDetiMesic"),
                        "vyzivovaneDeti") as IList;

                if (list == null)
                    return;

                var item =
                    Activator.CreateInstance(
                        list.GetType()
                            .GetGenericArguments()[0]);

                list.Add(item);

                // Name, surname, birth date and birth number go on the nested dite object;
                // prukazZtpp and poradi go on the list item itself.
                var dite =
                    EnsureProperty(
                        item,
                        "dite");

                // jmeno osoby
                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "Jmeno435",
                    "jmeno");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "Prijm436",
                    "prijmeni");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "DatNar437",
                    "datumNarozeni");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "RodCis438",
                    "rodneCislo");

                // ZTP
                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Ztp439",
                    "prukazZtpp");

                // POŘADÍ
                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Por440",
                    "poradi");
            }
            catch (JmhzDataException)
            {
                // Exceptions already labelled pass through unchanged, so their column and value
                // survive.
                throw;
            }
            catch (Exception ex)
            {
                throw new JmhzDataException(
                    "MH4-MesicniDeti",
                    null,
                    "MH4 měsíční děti: " + ex.Message);
            }
        }

        /// <summary>
        /// Same as the monthly children, but for jineOsoby and keyed on Jmeno431. All fields are
        /// set directly on the list item.
        /// </summary>
        private static void ProcessMh4JineOsoby(
             object target,
            string[] row,
            Dictionary<string, int> headerIndex,
            Dictionary<string, string> headerMap,
            JmhzMapper mapper)
        {

            try
            {
                var jmeno =
                    GetValue(
                        row,
                        headerIndex,
                        "Jmeno431");

                if (string.IsNullOrWhiteSpace(jmeno))
                    return;

                var list =
                    EnsureProperty(
                        EnsureProperty(
                            EnsureProperty(
                                EnsureProperty(
                                    target,
                                    "souhrnDataZec"),
                                "prohlaseniPoplatnikaDane"),
                            "zvyhodneniDetiMesic"),
                        "jineOsoby") as IList;

                if (list == null)
                    return;

                var item =
                    Activator.CreateInstance(
                        list.GetType()
                            .GetGenericArguments()[0]);

                list.Add(item);

                // jmeno osoby
                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Jmeno431",
                    "jmeno");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Prijm432",
                    "prijmeni");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "DatNar433",
                    "datumNarozeni");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "RodCis434",
                    "rodneCislo");
            }
            catch (JmhzDataException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new JmhzDataException(
                    "MH4-JineOsoby",
                    null,
                    "MH4 jiné osoby: " + ex.Message);
            }
        }
        /// <summary>
        /// Adds one slevaNaPartnera entry when Jmeno421 has a value and returns that entry, not
        /// partnerUdaje. Personal fields go on partnerUdaje; prukazZtpp and the two month counts go
        /// on the entry. Returns null when there is no partner name or no list.
        /// </summary>
        private static object ProcessMh4Partner(
            object target,
            string[] row,
            Dictionary<string, int> headerIndex,
            Dictionary<string, string> headerMap,
            JmhzMapper mapper)
        {
            try
            {
                var jmeno =
                    GetValue(
                        row,
                        headerIndex,
                        "Jmeno421");

                if (string.IsNullOrWhiteSpace(jmeno))
                    return null;

                var list =
                    EnsureProperty(
                        EnsureProperty(
                            EnsureProperty(
                                EnsureProperty(
                                    target,
                                    "souhrnDataZec"),
                                "rocniUhrny"),
                            "vysledekRocnihoZuctovani"),
                        "slevaNaPartnera") as IList;

                if (list == null)
                    return null;

                var item =
                    Activator.CreateInstance(
                        list.GetType()
                            .GetGenericArguments()[0]);

                list.Add(item);

                var partner =
                    EnsureProperty(
                        item,
                        "partnerUdaje");

                // jmeno osoby
                ApplyHeader(
                    mapper,
                    partner,
                    row,
                    headerIndex,
                    "Jmeno421",
                    "jmeno");

                ApplyHeader(
                    mapper,
                    partner,
                    row,
                    headerIndex,
                    "Prijm422",
                    "prijmeni");

                ApplyHeader(
                    mapper,
                    partner,
                    row,
                    headerIndex,
                    "DatNar424",
                    "datumNarozeni");

                ApplyHeader(
                    mapper,
                    partner,
                    row,
                    headerIndex,
                    "RodCis423",
                    "rodneCislo");

                // slevy
                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Ztp425",
                    "prukazZtpp");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Slev426",
                    "slevaPocetMesicu");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "SlevZtp430",
                    "slevaPocetMesicuZtpp");

                return item;
            }
            catch (JmhzDataException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new JmhzDataException(
                    "MH4-Partner",
                    null,
                    "MH4 partner: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds one child to the partner entry's deti list when Jmeno539 has a value. It needs a
        /// partner entry from the same row.
        /// </summary>
        private static void ProcessMh4PartnerDeti(
            object partner,
            string[] row,
            Dictionary<string, int> headerIndex,
            Dictionary<string, string> headerMap,
            JmhzMapper mapper)
        {
            try
            {
                var jmeno =
                    GetValue(
                        row,
                        headerIndex,
                        "Jmeno539");

                if (string.IsNullOrWhiteSpace(jmeno))
                    return;

                if (partner == null)
                    return;

                var list =
                    EnsureProperty(
                        partner,
                        "deti")
                    as IList;

                if (list == null)
                    return;

                var item =
                    Activator.CreateInstance(
                        list.GetType()
                            .GetGenericArguments()[0]);

                list.Add(item);

                // jmeno osoby
                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Jmeno539",
                    "jmeno");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "Prijm540",
                    "prijmeni");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "DatNar541",
                    "datumNarozeni");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "RodCis542",
                    "rodneCislo");
            }
            catch (JmhzDataException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new JmhzDataException(
                    "MH4-PartnerDeti",
                    null,
                    "MH4 děti partnera: " + ex.Message);
            }

        }
        /// <summary>
        /// Annual children under rocniUhrny, vysledekRocnihoZuctovani, zvyhodneniNaDeti and
        /// vyzivovaneDeti, keyed on Jmeno446. Fields are split between dite and the item in the
        /// same way as for the monthly children.
        /// </summary>
        private static void ProcessMh4RocniDeti(
            object target,
            string[] row,
            Dictionary<string, int> headerIndex,
            Dictionary<string, string> headerMap,
            JmhzMapper mapper)
        {
            try
            {
                var jmeno =
                    GetValue(
                        row,
                        headerIndex,
                        "Jmeno446");

                if (string.IsNullOrWhiteSpace(jmeno))
                    return;

                var list =
                    EnsureProperty(
                        EnsureProperty(
                            EnsureProperty(
                                EnsureProperty(
                                    EnsureProperty(
                                        target,
                                        "souhrnDataZec"),
                                    "rocniUhrny"),
                                "vysledekRocnihoZuctovani"),
                            "zvyhodneniNaDeti"),
                        "vyzivovaneDeti") as IList;

                if (list == null)
                    return;

                var item =
                    Activator.CreateInstance(
                        list.GetType()
                            .GetGenericArguments()[0]);

                list.Add(item);

                var dite =
                    EnsureProperty(
                        item,
                        "dite");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "Jmeno446",
                    "jmeno");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "Prijm447",
                    "prijmeni");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "DatNar448",
                    "datumNarozeni");

                ApplyHeader(
                    mapper,
                    dite,
                    row,
                    headerIndex,
                    "RodCis449",
                    "rodneCislo");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "MesZtp450",
                    "prukazZtpp");

                ApplyHeader(
                    mapper,
                    item,
                    row,
                    headerIndex,
                    "MesPor451",
                    "poradi");
            }
            catch (JmhzDataException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new JmhzDataException(
                    "MH4-RocniDeti",
                    null,
                    "MH4 roční děti: " + ex.Message);
            }
        }


        /// <summary>
        /// Maps one cell to one property; a blank cell leaves the property untouched. Any other
        /// failure is re-thrown as a JmhzDataException carrying the header and value, so the error
        /// report names the column.
        /// </summary>
        private static void ApplyHeader(
            JmhzMapper mapper,
            object target,
            string[] row,
            Dictionary<string, int> headerIndex,
            string header,
            string property)
        {
            var value =
            GetValue(
                row,
                headerIndex,
                header);

            if (string.IsNullOrWhiteSpace(value))
                return;

            value =
                value.Trim();


            try
            {
                mapper.ApplyOsoba(
                    target,
                    property,
                    value);
            }
            catch (JmhzDataException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new JmhzDataException(
                    header,
                    value,
                    ex.Message);
            }
        }

        /// <summary>
        /// Appends one import error. File-level errors use row 0 and a null employee.
        /// </summary>
        private static void AddJmhzError(
                string file,
                int row,
                string employee,
                string header,
                string value,
                string message)
        {
            _jmhzErrors.Add(new ImportError
            {
                File = file,
                Row = row,
                Employee = employee,
                Header = header,
                Value = value,
                Message = message
            });
        }

        /// <summary>
        /// Maps normalized header names to column indexes, ignoring case. Blank names are left out,
        /// and a repeated name keeps its last index.
        /// </summary>
        private static Dictionary<string, int>
        BuildHeaderIndex(string[] headers)
        {
            var dict =
                new Dictionary<string, int>(
                    StringComparer.OrdinalIgnoreCase);

            for (int i = 0;
                 i < headers.Length;
                 i++)
            {
                var h =
                    Normalize(headers[i]);

                if (!string.IsNullOrWhiteSpace(h))
                    dict[h] = i;
            }

            return dict;
        }

        /// <summary>
        /// Returns the value of the named public property, creating and storing a new instance when
        /// it is null. The name is matched case-sensitively, and an unknown property returns null.
        /// Creation needs a parameterless constructor.
        /// </summary>
        private static object EnsureProperty(
                object parent,
                string propertyName)
        {
            var prop =
                parent.GetType()
                    .GetProperty(propertyName);

            if (prop == null)
                return null;

            var value =
                prop.GetValue(
                    parent,
                    null);

            if (value == null)
            {
                value =
                    Activator.CreateInstance(
                        prop.PropertyType);

                prop.SetValue(
                    parent,
                    value,
                    null);
            }

            return value;
        }
        /// <summary>
        /// Same behaviour as EnsureProperty; used where the property holds a list.
        /// </summary>
        private static object EnsureList(
        object parent,
        string propertyName)
        {
            var prop =
                parent.GetType()
                    .GetProperty(propertyName);

            if (prop == null)
                return null;

            var value =
                prop.GetValue(
                    parent,
                    null);

            if (value == null)
            {

                value =
                    Activator.CreateInstance(
                        prop.PropertyType);

                prop.SetValue(
                    parent,
                    value,
                    null);
            }

            return value;
        }

        /// <summary>
        /// Matches by file name only, ignoring folder and case, and the first match wins; for
        /// example, "C:\in\mha.csv" matches "MHA.CSV".
        /// </summary>
        private static string FindFile(
        List<string> files,
        string fileName)
        {
            return files.FirstOrDefault(
                x =>
                    string.Equals(
                        Path.GetFileName(x),
                        fileName,
                        StringComparison.OrdinalIgnoreCase));
        }
        /// <summary>
        /// Clears the bezPriznaku, cinnostKS and pestoun branches so that only the new one is set,
        /// then returns it for field mapping. Other form types throw.
        /// </summary>
        private static object CreateChoiceObject(
            jmhzTypeFormularOsoby osoba,
            JmhzFormType formType)
        {
            osoba.bezPriznaku = null;
            osoba.cinnostKS = null;
            osoba.pestoun = null;

            switch (formType)
            {
                case JmhzFormType.BezPriznaku:

                    var bp =
                        new bezPriznakuType();

                    osoba.bezPriznaku =
                        bp;

                    return bp;

                case JmhzFormType.CinnostKS:

                    var ks =
                        new cinnostKSType();

                    osoba.cinnostKS =
                        ks;

                    return ks;

                case JmhzFormType.Pestoun:

                    var p =
                        new pestounType();

                    osoba.pestoun =
                        p;

                    return p;

                default:

                    throw new Exception(
                        "Neznámý typ formuláře: " +
                        formType);
            }

        }

        /// <summary>
        /// Trims, then removes BOM, CR and LF characters; for example, "GuiForm012\r" gives
        /// "GuiForm012". Null stays null.
        /// </summary>
        private static string Normalize(string s)
        {
            if (s == null)
                return null;

            return s.Trim()
                    .Replace("\uFEFF", "")
                    .Replace("\r", "")
                    .Replace("\n", "");
        }

        /// <summary>
        /// Formats import errors as numbered blocks with file, row, employee, column, value and
        /// message. An empty or null list gives "OK".
        /// </summary>
        private static string BuildJmhzReport(
            List<ImportError> errors)
        {
            if (errors == null ||
                !errors.Any())
            {
                return "OK";
            }

            var sb =
                new StringBuilder();

            sb.AppendLine(
                "JMHZ IMPORT ERRORS");

            sb.AppendLine();

            int i = 1;

            foreach (var e in errors)
            {
                sb.AppendLine(
                    $"{i}) Soubor: {e.File}");

                sb.AppendLine(
                    $"   Řádek: {e.Row}");

                sb.AppendLine(
                    "   Zaměstnanec: " +
                    e.Employee);

                sb.AppendLine(
                    "   Pole: " +
                    e.Header);

                sb.AppendLine(
                    "   Hodnota: " +
                    e.Value);

                sb.AppendLine(
                    "   Chyba: " +
                    e.Message);

                sb.AppendLine();

                i++;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds the JMHZ graph from the MH files, stamps VENDOR, SENDER and verze, exports it and
        /// sends _exportedXmlContent to the CSSZ service. The returned messages become report lines
        /// in _wsErrors, and the console then summarizes the XSD and service results.
        /// </summary>
        private static void ProcessJMHZ()
        {
            // ProcessAll returns a new root that replaces the one ChooseEpodToProcess created.
            // VENDOR and SENDER are set on it after the import.
            _jmhz = ProcessAll();

            _jmhz.VENDOR =
                new jmhzTypeVENDOR();

            _jmhz.SENDER =
                new jmhzTypeSENDER();

            _jmhz.VENDOR.productName =
                _appName;

            _jmhz.VENDOR.productVersion =
                _appVersion;

            _jmhz.SENDER.VerzeProtokolu =
                _config.SenderVerzeProtokolu;

            _jmhz.SENDER.ISDSreport =
                _config.SenderISDSReport;

            _jmhz.SENDER.EmailNotifikace =
                _config.SenderEmailNotification;

            _jmhz.verze = "2.0";

            ExportToXml(_jmhz, _config.OutputXml, _config.OutputXmlEncoding, true);

            // The returned helper is passed to the service client.
            var validator =
                ValidateXmlServiceJMHZ();

            var msgs =
                ValidateCsszServiceAsyncJmhz(
                    _exportedXmlContent,
                    validator
                ).GetAwaiter().GetResult();

            // The service messages are turned into a text report and split so that each line is
            // its own _wsErrors entry.
            if (msgs.Count > 0)
            {
                _wsErrors.AddRange(
                    BuildWsValidationReport(msgs)
                        .Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                );
            }

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ XML dokument {0} není platný podle XSD schématu:", _config.XmlType.ToString());
                Console.WriteLine("❌ Nalezené chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }

            if (_wsErrors.Count == 0 && _xmlErrors.Count == 0)
            {
                Console.WriteLine("Podání je plně validní.");
                Console.WriteLine();
                return;
            }

            if (_wsErrors.Count > 0)
            {
                Console.WriteLine("Podání {0} obsahuje chyby na logické kontroly.", _config.XmlType.ToString());
                Console.WriteLine("Nalezené chyby:");
                foreach (string error in _wsErrors)
                {
                    Console.WriteLine(" " + error);
                }
            }
        }

        /// <summary>
        /// Earlier JMHZ flow: stamps the headers on the existing _jmhz and imports through
        /// ImportJmhzFromCsv before export and XSD validation.
        /// </summary>
        private static void ProcessJMHZ_OLD()
        {
            _jmhz.VENDOR =
                new jmhzTypeVENDOR();

            _jmhz.SENDER =
                new jmhzTypeSENDER();

            _jmhz.VENDOR.productName =
                _appName;

            _jmhz.VENDOR.productVersion =
                _appVersion;

            _jmhz.SENDER.VerzeProtokolu =
                _config.SenderVerzeProtokolu;

            _jmhz.SENDER.ISDSreport =
                _config.SenderISDSReport;

            _jmhz.SENDER.EmailNotifikace =
                _config.SenderEmailNotification;

            _jmhz.verze = "2.0";

            ImportJmhzFromCsv(_jmhz, _importer);

            ExportToXml(_jmhz, _config.OutputXml, _config.OutputXmlEncoding, true);
            ValidateXmlServiceJMHZ();

            if (_xmlErrors.Count == 0)
            {
                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
            }
            else
            {
                Console.WriteLine("❌ XML dokument {0} není platný podle XSD schématu:", _config.XmlType.ToString());
                Console.WriteLine("❌ Nalezené chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
        }

        /// <summary>
        /// Banner printed before configuration loads, with values from the static fields set in
        /// Main.
        /// </summary>
        private static void UIHeader()
        {
            Console.WriteLine("");
            Console.WriteLine("+==============================================================================+");
            Console.WriteLine("|                  Generátor XML dokumentů z XSD schémat                       |");
            Console.WriteLine("+==============================================================================+");
            Console.WriteLine("|                                                                              |");
            Console.WriteLine("|  T E S T O V A C Í  D E M O                                                  |");
            Console.WriteLine("|  Build: {0}                                                             |", _appVersion);
            Console.WriteLine("|  App  : {0}                                                              |", _appName);
            Console.WriteLine("|  OS   : {0}                                                    |", _osVersion);
            Console.WriteLine("|  .NET : {0}                                                   |", _dotnetVersion);
            Console.WriteLine("+==============================================================================+");
        }

        /// <summary>
        /// In non-debug runs the console is hidden, so the footer does not wait for input.
        /// </summary>
        private static void UIFooter()
        {
            Console.WriteLine();
            Console.WriteLine("+==============================================================================+");
            Console.WriteLine("|                           KONEC APLIKACE                                     |");
            Console.WriteLine("|                           STISKNI <<ENTER>>                                  |");
            Console.WriteLine("+==============================================================================+");
            if (_debugMode)
                Console.Read();
        }

        /// <summary>
        /// Each of these validators builds a helper from the XSD templates, validates
        /// _exportedXmlContent and appends every message to _xmlErrors. They must run after an
        /// ExportToXml call.
        /// </summary>
        private static void ValidateXmlServiceMpsv()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        private static void ValidateXmlServicePVPOJ()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        private static void ValidateXmlServiceREGZELDOPL()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        private static void ValidateXmlServiceHOZ()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        private static void ValidateXmlServicePPPZ()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        private static void ValidateXmlServicePrehledOsvcZp()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        /// <summary>
        /// REGZEC validation with annotations enabled, using the REGZEC-specific validation
        /// routine.
        /// </summary>
        private static void ValidateXmlServiceREGZECOld()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            helper.EnableRegzecAnnotations(_config.XsdTemplates);
            foreach (string validationResult in helper.ValidateRegzecXml(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        /// <summary>
        /// Same annotated REGZEC validation, but it returns the configured helper so the CSSZ
        /// client can reuse it.
        /// </summary>
        private static XmlValidationHelper ValidateXmlServiceREGZEC()
        {
            XmlValidationHelper helper =
                new XmlValidationHelper(_config.XsdTemplates);

            helper.EnableRegzecAnnotations(_config.XsdTemplates);

            foreach (string validationResult in helper.ValidateRegzecXml(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
            return helper;
        }

        /// <summary>
        /// Sends REGZEC XML to the CSSZ validation service and appends the formatted results to
        /// _wsErrors. When the service is disabled in configuration nothing is added, which callers
        /// treat as a pass. Both success paths return early; any exception is logged by type and
        /// falls through to add the CSSZ_SERVICE_FAILED line.
        /// </summary>
        private static async Task ValidateCsszServiceAsync(
            string regzecXml,
            XmlValidationHelper validator)
        {
            if (!_config.EnableCsszServiceValidation)
            {
                Logger.Info("CSSZ validační služba je vypnuta v konfiguraci.");
                return;
            }

            try
            {
                // Timeout, retry count and retry delay are passed to the client, which decides how
                // to apply them.
                var options = new CsszValidationWS.EPodaniValidaceOptions
                {
                    Url = GetCsszServiceUrl(),
                    TimeoutSeconds = 30,
                    MaxRetries = 2,
                    RetryDelayMs = 1500,
                    IsTestEnvironment = _config.UseTestCsszService
                };

                validator.EnableRegzecAnnotations(_config.XsdTemplates);

                Logger.Info("Volám CSSZ validační službu: " + options.Url);

                var client = new CsszValidationWS.EPodaniValidaceClient(
                                        options,
                                        validator
                                        );

                var result =  await client.ValidateAsync(regzecXml);

                if (!result.IsOk)
                {
                    
                    // Errors are grouped by form identification and ordered as strings, so "10"
                    // sorts before "2". Each group starts with a "Pořadí zaměstnance:" line, which
                    // SaveToStatusFile counts.
                    var grouped =
                        result.Errors
                              .GroupBy(e => e.FormularIdentifikace)
                              .OrderBy(g => g.Key);

                    foreach (var group in grouped)
                    {
                        _wsErrors.Add("Pořadí zaměstnance: " + group.Key);

                        foreach (var err in group)
                        {
                            // Codes are padded to three digits, so "7" gives "007"; a non-numeric
                            // code becomes "000".
                            int kod = 0;
                            int.TryParse(err.Kod, out kod);

                            // Wrapped to 80 columns with the code as prefix, and control
                            // characters removed.
                            var lines = FormatWsError(
                                            kod.ToString("D3"),
                                            err.Popis,
                                            width: 80
                            );

                            foreach (var l in lines)
                            {
                                _wsErrors.Add(CleanText(l));
                            }
                        }
                    }
                    return;
                }

                Logger.Info("Validace formálně logických kontrol OK.");
                return;
            }
            catch (TaskCanceledException ex)
            {
                Logger.Warn("CSSZ validační služba timeout.");
                Logger.Warn(ex.Message);
            }
            catch (HttpRequestException ex)
            {
                Logger.Warn("CSSZ validační služba HTTP chyba.");
                Logger.Warn(ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Error("Neočekávaná chyba při volání ČSSZ validační služby.");
                Logger.Error(ex.ToString());
            }

            _wsErrors.Add(CSSZ_SERVICE_FAILED);
        }

        /// <summary>
        /// Variant used for JMHZ and validation-only mode; it returns messages instead of writing
        /// _wsErrors. A disabled service gives an empty list. A failed call gives one logic message
        /// with code "000" and the service-failure text.
        /// </summary>
        private static async Task<List<WsValidationMessage>> ValidateCsszServiceAsyncJmhz(
            string jmhzXml,
            XmlValidationHelper validator)
        {
            var messages = new List<WsValidationMessage>();
            
            if (!_config.EnableCsszServiceValidation)
            {
                Logger.Info("CSSZ validační služba je vypnuta v konfiguraci.");
                return messages;
            }

            try
            {
                var options = new CsszValidationWS.EPodaniValidaceOptions
                {
                    Url = GetCsszServiceUrl(),
                    TimeoutSeconds = 30,
                    MaxRetries = 2,
                    RetryDelayMs = 1500,
                    IsTestEnvironment = _config.UseTestCsszService
                };

                Logger.Info("Volám CSSZ validační službu: " + options.Url);

                var client =
                    new CsszValidationWS.EPodaniValidaceClient(
                                            options,
                                            validator);

                var result =
                     await client.ValidateAsync(jmhzXml);

                if (result.IsOk)
                {
                    Logger.Info("Validace formálně logických kontrol OK.");
                    return messages;
                }

                foreach (var err in result.Errors)
                {
                    int kod = 0;
                    int.TryParse(err.Kod, out kod);
                    // A message counts as a schema error when its text contains "XML schématu";
                    // every other message counts as a logic error.
                    var isSchemaError =
                                err.Popis != null &&
                                err.Popis.IndexOf(
                                    "XML schématu",
                                    StringComparison.OrdinalIgnoreCase) >= 0;

                    messages.Add(
                        new WsValidationMessage
                        {
                            FormularIdentifikace = err.FormularIdentifikace,
                            Kod = kod.ToString("D3"),
                            Popis = CleanText(err.Popis),

                            IsSchemaError = isSchemaError,
                            IsLogicError = !isSchemaError
                        });
                }

                return messages;
            }
            catch (TaskCanceledException ex)
            {
                Logger.Warn("CSSZ validační služba timeout.");
                Logger.Warn(ex.Message);
            }
            catch (HttpRequestException ex)
            {
                Logger.Warn("CSSZ validační služba HTTP chyba.");
                Logger.Warn(ex.Message);
            }
            catch (Exception ex)
            {
                Logger.Error("Neočekávaná chyba při volání ČSSZ validační služby.");
                Logger.Error(ex.ToString());
            }

            // Reached only through a catch block, because both success paths return earlier.
            messages.Add(new WsValidationMessage { Kod = "000", Popis = CSSZ_SERVICE_FAILED, IsLogicError = true });
            return messages;
        }

        /// <summary>
        /// Groups raw XSD messages by the "Zaměstnanec (sqnr=N)" marker, strips that marker line,
        /// and hands the groups to GenerateTxt; messages without a marker are general. For example,
        /// "Zaměstnanec (sqnr=3)\nChyba Cesta: /a" is filed as "Chyba Cesta: /a" under "3".
        /// </summary>
        public static string BuildTxtReport(List<string> rawResults)
        {
            var grouped =
                new Dictionary<string, List<string>>();

            var  general =
                new List<string>();

            foreach (var row in rawResults)
            {
                var match =
                    Regex.Match(
                        row,
                        @"Zaměstnanec \(sqnr=(?<id>\d+)\)");

                if (match.Success)
                {
                    var id =
                        match.Groups["id"].Value;

                    if (!grouped.ContainsKey(id))
                    {
                        grouped[id] =
                            new List<string>();
                    }

                    // The marker is removed only when "\n" follows it directly.
                    grouped[id].Add(
                        row.Replace(
                            "Zaměstnanec (sqnr="
                            + id +
                            ")\n",
                            ""));
                }
                else
                {
                    general.Add(row);
                }
            }

            return GenerateTxt(
                grouped,
                general);
        }

        /// <summary>
        /// Builds the service report. No messages give "OK"; otherwise a title underlined by 24 '='
        /// characters (the title's length) is followed by schema errors and then logic errors, each
        /// grouped per form.
        /// </summary>
        private static string BuildWsValidationReport(
            List<WsValidationMessage> messages)
        {
            var sb = new StringBuilder();

            if (messages.Count == 0)
            {
                sb.AppendLine("OK");
                return sb.ToString();
            }

            sb.AppendLine("JMHZ - VÝSLEDKY VALIDACE");
            sb.AppendLine(new string('=', 24));
            sb.AppendLine();

            var logic =
                messages
                .Where(x => x.IsLogicError)
                .ToList();

            var schema =
                messages
                .Where(x => x.IsSchemaError)
                .ToList();

            // ---------------------------------------------
            // XML SCHÉMA CHYBY
            // ---------------------------------------------
            if (schema.Any())
            {
                sb.AppendLine("XML SCHÉMA");
                sb.AppendLine(new string('-', 80));

                AppendGroups(sb, schema);
            }

            // ---------------------------------------------
            // LOGICKÉ KONTROLY
            // ---------------------------------------------
            if (logic.Any())
            {
                sb.AppendLine("LOGICKÉ KONTROLY");
                sb.AppendLine(new string('-', 80));

                AppendGroups(sb, logic);
                sb.AppendLine();
            }

            return sb.ToString();
        }

        private static void AppendGroups(
                StringBuilder sb,
                List<WsValidationMessage> messages)
        {
            // Blank identifications group under "OBECNÉ CHYBY". Groups are sorted by key, and a
            // key containing '-' is printed with a GUID label.
            var grouped =
                messages
                .GroupBy(x =>
                    string.IsNullOrWhiteSpace(
                        x.FormularIdentifikace)
                        ? "OBECNÉ CHYBY"
                        : x.FormularIdentifikace)
                .OrderBy(x => x.Key);

            foreach (var group in grouped)
            {
                if (group.Key.Contains("-"))
                {
                    sb.AppendLine(
                        "GUID zaměstnance: " +
                        group.Key);
                }
                else
                {
                    sb.AppendLine(group.Key);
                }

                foreach (var item in group)
                {
                    // Each message becomes "  [code] text", wrapped at 80 columns with a two-space
                    // continuation indent.
                    AppendWrappedLine(
                        sb,
                        "  [" + item.Kod + "] " + item.Popis,
                        80,
                        "  ");
                }

                sb.AppendLine();
            }
        }

        /// <summary>
        /// Word-wraps text into lines of at most width characters, breaking at the last space
        /// inside the window; a run with no space is cut at width. Continuation lines get indent,
        /// and leading spaces are skipped. For example, width 10 and "aaaa bbbb cccc" break at the
        /// space at index 9, giving "aaaa bbbb" and then "cccc" with indent.
        /// </summary>
        private static void AppendWrappedLine(
            StringBuilder sb,
            string text,
            int width,
            string indent)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                sb.AppendLine();
                return;
            }

            int pos = 0;

            while (pos < text.Length)
            {
                int len =
                    Math.Min(width, text.Length - pos);

                if (pos + len < text.Length)
                {
                    // LastIndexOf searches backward from index pos+len over len characters, so a
                    // space just past the window still counts as a break point.
                    int space =
                        text.LastIndexOf(
                            ' ',
                            pos + len,
                            len);

                    if (space > pos)
                    {
                        len = space - pos;
                    }
                }

                var line =
                    text.Substring(pos, len)
                        .Trim();

                if (pos == 0)
                {
                    sb.AppendLine(line);
                }
                else
                {
                    sb.AppendLine(
                        indent + line);
                }

                pos += len;

                while (pos < text.Length &&
                       text[pos] == ' ')
                {
                    pos++;
                }
            }
        }

        /// <summary>
        /// Writes the REGZEC25 XSD report: totals first, then each employee's messages, then
        /// general messages. Each message is split on "Cesta:" into description and location; for
        /// example, "Chyba Cesta: /a/b" prints "1) Chyba" and "   Umístění: /a/b". Only the text
        /// between the first and any second "Cesta:" is shown as the location.
        /// </summary>
        private static string GenerateTxt(
            Dictionary<string, List<string>> grouped,
            List<string> general)
        {
            var sb = new StringBuilder();

            int total = grouped.Sum(g => g.Value.Count) + general.Count;

            sb.AppendLine("============================================================");
            sb.AppendLine(" VALIDACE XML DOKUMENTU REGZEC25");
            sb.AppendLine("============================================================");
            sb.AppendLine();
            sb.AppendLine("Výsledek: NEPLATNÝ dokument");
            sb.AppendLine($"Celkem nalezeno {total} chyb");
            sb.AppendLine($"Počet zaměstnanců s chybou: {grouped.Count}");
            sb.AppendLine();
            sb.AppendLine("------------------------------------------------------------");
            sb.AppendLine();

            // Keys come from the \d+ group, so int.Parse orders them numerically, putting "2"
            // before "10".
            foreach (var g in grouped.OrderBy(e => int.Parse(e.Key)))
            {
                sb.AppendLine($"Zaměstnanec č. {g.Key}");
                sb.AppendLine("------------------------------------------------------------");

                int i = 1;

                foreach (var rawMessage in g.Value)
                {
                    // split na popis + cestu (heuristika)
                    var parts = rawMessage.Split(new[] { "Cesta:" }, StringSplitOptions.None);

                    var message = parts[0].Trim();
                    sb.AppendLine($"{i}) {message}");

                    if (parts.Length > 1)
                    {
                        sb.AppendLine("   Umístění: " + parts[1].Trim());
                    }

                    sb.AppendLine();
                    i++;
                }

                sb.AppendLine();
            }

            if (general.Any())
            {
                sb.AppendLine("OBECNÉ CHYBY");
                sb.AppendLine("------------------------------------------------------------");

                int j = 1;

                foreach (var e in general)
                {
                    sb.AppendLine($"{j}) {e}");
                    sb.AppendLine();

                    j++;
                }
            }

            sb.AppendLine("============================================================");
            sb.AppendLine(" Konec validačního protokolu");
            sb.AppendLine("============================================================");

            return sb.ToString();
        }
        /// <summary>
        /// Picks the test or production URL according to UseTestCsszService and logs which one is
        /// used.
        /// </summary>
        private static string GetCsszServiceUrl()
        {
            var result = string.Empty;

            if(_config.UseTestCsszService)
            {
                result = _config.CsszServiceUrlTest;
                Logger.Info("Používám TESTOVACÍ URL pro CSSZ službu: " + result);
            }
            else
            {
                Logger.Info("Používám PRODUKČNÍ URL pro CSSZ službu: " + _config.CsszServiceUrlProd);
                result = _config.CsszServiceUrlProd;
            }
            
            return result;
        }

        /// <summary>
        /// Creates the helper that the JMHZ service call is given, and logs the runtime type of
        /// docasnePrideleni at debug level.
        /// </summary>
        private static XmlValidationHelper ValidateXmlServiceJMHZ()
        {
            Logger.Info("=== JMHZ XML VALIDATION START ===");
            Logger.Debug(
                typeof(vykonavanaPoziceType)
                    .GetProperty("docasnePrideleni")
                    ?.PropertyType
                    .FullName
            );

            XmlValidationHelper helper =
                new XmlValidationHelper(_config.XsdTemplates);

            Logger.Info("=== JMHZ XML VALIDATION END ===");

            return helper;
        }

        /// <summary>
        /// Validates an XML file against the given XSD files with XmlReader and writes each problem
        /// to validationErrorsFile, which is overwritten. Returns false when any validation event
        /// fires or the XML is not well-formed. ReportValidationWarnings is not set, so only errors
        /// reach the handler.
        /// </summary>
        public static bool ValidateXmlServiceREGZEC(
            string xmlFilePath,
            IEnumerable<string> xsdFiles,
            string validationErrorsFile,
            Encoding encoding)
        {
            bool isValid = true;

            XmlReaderSettings settings =
                new XmlReaderSettings
                {
                    ValidationType = ValidationType.Schema,
                    DtdProcessing = DtdProcessing.Ignore
                };

            // přidej XSD schémata
            XmlSchemaSet schemaSet =
                new XmlSchemaSet();

            // Each schema is added with a null target namespace, so the schema's own
            // targetNamespace is used. The stream can close after Add because the schema is read
            // straight away.
            foreach (string xsd in xsdFiles)
            {
                using (FileStream fs =
                    new FileStream(xsd, FileMode.Open, FileAccess.Read))
                {
                    schemaSet.Add(
                        null,
                        XmlReader.Create(fs));
                }
            }

            // Compile resolves the schema set once, before validation starts.
            schemaSet.Compile();

            settings.Schemas =
                schemaSet;

            using (StreamWriter errorWriter =
                new StreamWriter(
                    validationErrorsFile,
                    false,
                    encoding))
            {
                settings.ValidationEventHandler +=
                    (sender, args) =>
                    {
                        isValid = false;

                        errorWriter.WriteLine(
                            $"{args.Severity}: {args.Message}");

                        if (args.Exception != null)
                        {
                            errorWriter.WriteLine(
                                $"  Line: {args.Exception.LineNumber}, " +
                                $"Pos: {args.Exception.LinePosition}");
                        }
                    };

                using (FileStream stream =
                    new FileStream(
                        xmlFilePath,
                        FileMode.Open,
                        FileAccess.Read))
                {
                    using (XmlReader reader =
                        XmlReader.Create(
                            stream,
                            settings))
                    {
                        try
                        {
                            // Reading to the end drives validation; the events fire during Read.
                            while (reader.Read())
                            {
                                // validation runs here
                            }
                        }
                        catch (XmlException ex)
                        {
                            isValid = false;

                            errorWriter.WriteLine(
                                "XML ERROR: " + ex.Message);
                        }
                    }
                }
            }

            return isValid;
        }

        private static void ValidateXmlServiceREGZEC(string xmlPath)
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.Validate(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }
        }

        /// <summary>
        /// Validates XML text against the XSD template paths and returns the messages; the text is
        /// encoded as UTF-8 for the reader. Malformed XML stops the reading and adds one parse
        /// message.
        /// </summary>
        private static List<string> ValidateXmlServiceREGZEC2(string xmlContent)
        {
            var errors = new List<string>();

            var settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                DtdProcessing = DtdProcessing.Ignore
            };

            foreach (var xsd in _config.XsdTemplates)
            {
                settings.Schemas.Add(null, xsd);
            }

            settings.ValidationEventHandler += (s, e) =>
            {
                errors.Add(e.Message);
            };

            try
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlContent)))
                using (var reader = XmlReader.Create(stream, settings))
                {
                    while (reader.Read())
                    {
                        // validation events triggered here
                    }
                }
            }
            catch (XmlException ex)
            {
                errors.Add("XML parse error: " + ex.Message);
            }
            catch (Exception ex)
            {
                errors.Add("Unexpected validation error: " + ex.Message);
            }

            return errors;
        }

        private static void ValidateXmlServiceREGZEC3()
        {
            XmlValidationHelper helper = new XmlValidationHelper(_config.XsdTemplates);
            foreach (string validationResult in helper.ValidateRegzecXml(_exportedXmlContent))
            {
                _xmlErrors.Add(validationResult);
            }

        }

        /// <summary>
        /// Constructs the configuration. On failure, every configuration error goes to _errors, and
        /// a ValidationException summarizes them for Main.
        /// </summary>
        private static void LoadConfiguration()
        {
            try
            {
                _config = new Helpers.Configuration();

                if (!_config.IsValid)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var error in _config.Errors)
                    {
                        sb.AppendLine(" - " + error);
                        _errors.Add(error);
                    }

                    throw new ValidationException(string.Format("Konfigurační soubor obsahuje chyby:\r\n{0}", sb));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Serializes PVPOJ twice: once into a string for _exportedXmlContent, whose declaration
        /// names UTF-16 because a StringWriter is used, and, when saveToFile is set, once into the
        /// output file in the configured code page. The pvpoj prefix is bound to the PVPOJ 2025
        /// namespace.
        /// </summary>
        private static void ExportToXml(pvpojType data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("pvpoj", "http://www.cssz.cz/xml/schemas/pvpoj/2025");

            XmlSerializer ser = new
                XmlSerializer(typeof(pvpojType));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }

        /// <summary>
        /// Same two-step export for the MPSV request, without a namespace prefix.
        /// </summary>
        private static void ExportToXml(PoskytnutiPrijmuRequest data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            XmlSerializer ser =
                new XmlSerializer(typeof(PoskytnutiPrijmuRequest));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }
        
        private static void ExportToXml(regzeldoplType data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();


            XmlSerializer ser =
                new XmlSerializer(typeof(regzeldoplType));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }

        private static void ExportToXml(regzecType data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();


            XmlSerializer ser =
                new XmlSerializer(typeof(regzecType));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }

        /// <summary>
        /// Converts a numeric string to a defined JmhzFormType. Blank, non-numeric or undefined
        /// values give Unknown; for example, "abc" gives Unknown.
        /// </summary>
        public static JmhzFormType ParseFormType(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return JmhzFormType.Unknown;

            int raw;
            if (int.TryParse(value, out raw) &&
                Enum.IsDefined(typeof(JmhzFormType), raw))
            {
                return (JmhzFormType)raw;
            }

            return JmhzFormType.Unknown;
        }

        /// <summary>
        /// Returns obj, first assigning a new T when it is null, so callers can step through parts
        /// that do not yet exist.
        /// </summary>
        public static T GetOrCreate<T>(ref T obj)
            where T : class, new()
        {

            if (obj == null)
                obj = new T();

            return obj;
        }

        /// <summary>
        /// Trims and left-pads with zeros to five characters; for example, "42" gives "00042".
        /// Longer values stay as they are, and blank input gives null.
        /// </summary>
        public static string NormalizeZamec(string zamec)
        {
            if (string.IsNullOrWhiteSpace(zamec))
                return null;

            return zamec.Trim().PadLeft(5, '0');
        }

        /// <summary>
        /// Serializes JMHZ with fixed namespace prefixes, then cleans the text: it decodes the
        /// writer's bytes, removes default-date elements and a fixed set of zero-valued hour and
        /// working-time elements. The result is stored in _exportedXmlContent and, when requested,
        /// written to the output file. Failures are logged and re-thrown.
        /// </summary>
        private static void ExportToXml(jmhzType data, string outputFile, int encoding, bool saveToFile)
        {
            try
            {
                var ns = new XmlSerializerNamespaces();
                // Prefixes for the namespaces the serializer will meet; "xs" is bound here to the
                // XMLSchema-instance URI.
                ns.Add("n1", "http://schemas.cssz.cz/JMHZ/podani/1.0");
                ns.Add("xs", "http://www.w3.org/2001/XMLSchema-instance");
                ns.Add("bt", "http://schemas.cssz.cz/baseTypes/v2");
                ns.Add("so", "http://schemas.cssz.cz/JMHZ/souhrn/1.0");
                ns.Add("pvpoj", "http://schemas.cssz.cz/JMHZ/PVPOJ/1.0");
                ns.Add("form", "http://schemas.cssz.cz/JMHZ/form/1.0");

                string xml = string.Empty;

                var settings =
                    new XmlWriterSettings
                    {
                        Encoding =
                            Encoding.GetEncoding(
                                _config.OutputXmlEncoding),
                        Indent = true,
                        OmitXmlDeclaration = false
                    };

                var ser =
                    new XmlSerializer(
                        typeof(jmhzType));

                using (var ms =
                    new MemoryStream())
                {
                    using (var writer =
                        XmlWriter.Create(
                            ms,
                            settings))
                    {
                        ser.Serialize(
                            writer,
                            data,
                            ns);

                        writer.Flush();

                        // The bytes are decoded with the code page passed in. The writer encoded
                        // them with _config.OutputXmlEncoding, and the caller shown passes that
                        // same value.
                        xml =
                            Encoding.GetEncoding(encoding).GetString(ms.ToArray());

                        // drop BOM
                        if (xml.Length > 0 &&
                            xml[0] == '\uFEFF')
                        {
                            xml =
                                xml.Substring(1);
                        }
                    }
                }

                // ---- čištění --------------------------

                xml = RemoveDefaultDates(xml);

                // RemoveDefaultDates has re-rendered the document without an XML declaration, so
                // these replacements work on XDocument's formatting. Only exact text matches are
                // removed; a value written as "0.0" stays, and each removed element leaves an
                // empty indented line.
                xml = xml.Replace(
                    "<form:hodinyNeodpracNahrada>0</form:hodinyNeodpracNahrada>",
                    "");

                xml = xml.Replace(
                    "<form:hodinyNeodpracBezNahrady>0</form:hodinyNeodpracBezNahrady>",
                    "");

                xml = xml.Replace(
                    "<form:hodinyNeodpracNeschop>0</form:hodinyNeodpracNeschop>",
                    "");

                xml = xml.Replace(
                    "<form:hodinyNeodpracDovol>0</form:hodinyNeodpracDovol>",
                    "");

                xml = xml.Replace(
                    "<form:hodinyNeodpracOcr>0</form:hodinyNeodpracOcr>",
                    "");

                xml = xml.Replace(
                    "<form:pracovniDobaKratsi>0.00</form:pracovniDobaKratsi>",
                    "");

                xml = xml.Replace(
                    "<form:pracovniDobaKratsi>0</form:pracovniDobaKratsi>",
                    "");

                // Set only after cleaning, so the validators and the service see the cleaned text.
                _exportedXmlContent =
                    xml;

                if (saveToFile)
                {
                    File.WriteAllText(
                        outputFile,
                        xml,
                        Encoding.GetEncoding(encoding));
                }
            }
            catch (Exception ex)
            {
                Logger.Error("SERIALIZATION ERROR:");
                Logger.Error(ex.ToString());

                throw;
            }
        }

        /// <summary>
        /// Removes leaf elements that have neither text nor attributes, repeating until a pass
        /// removes nothing, so parents emptied in one pass go in the next. For example,
        /// &lt;a&gt;&lt;b/&gt;&lt;/a&gt; loses b in the first pass and a in the second.
        /// </summary>
        private static XDocument RemoveEmptyElements(
              XDocument doc
            )
        {

            System.Threading.Thread.Sleep(100);
            bool removed;


            do
            {
                removed = false;

                foreach (var el in doc.Descendants()
                                      .Where(e => !e.HasElements &&
                                                  string.IsNullOrWhiteSpace(e.Value) &&
                                                  !e.HasAttributes)
                                      .ToList())
                {
                    el.Remove();
                    removed = true;
                }

            } while (removed);


            return doc;
        }
        /// <summary>
        /// Walks an object graph by reflection and sets every empty IList property to null,
        /// recursing into list items and other property values. The identity-based visited set
        /// stops cycles and repeat visits. Indexers and getters that throw are skipped.
        /// </summary>
        public static void RemoveEmptyCollections(
                object obj,
                HashSet<object> visited = null)
        {
            if (obj == null)
                return;

            if (visited == null)
                visited =
                    new HashSet<object>(
                        ReferenceEqualityComparer.Instance
                    );

            // prevent infinite graph recursion
            if (visited.Contains(obj))
                return;

            visited.Add(obj);

            var type = obj.GetType();

            foreach (PropertyInfo prop
                     in type.GetProperties())
            {
                if (prop.GetIndexParameters().Length > 0)
                    continue;

                if (!prop.CanRead)
                    continue;

                object val;

                try
                {
                    val =
                        prop.GetValue(obj);
                }
                catch
                {
                    continue;
                }

                if (val == null)
                    continue;

                // list handling
                if (val is IList list)
                {
                    if (list.Count == 0)
                    {
                        prop.SetValue(
                            obj,
                            null
                        );
                        continue;
                    }

                    foreach (var item in list)
                    {
                        RemoveEmptyCollections(
                            item,
                            visited
                        );
                    }

                    continue;
                }

                // nested object traversal
                RemoveEmptyCollections(
                    val,
                    visited
                );
            }
        }
        /// <summary>
        /// Puts each xmlns: declaration of the "&lt;n1:jmhz" start tag on its own line with a
        /// four-space indent. If the tag is not found, the text is returned unchanged.
        /// </summary>
        private static string FormatXmlNamespaces(string xml)
        {
            // tag start
            int start = xml.IndexOf("<n1:jmhz");

            int end = start < 0 ? -1 : xml.IndexOf(">", start);

            if (start < 0 || end < 0)
                return xml;

            string tag =
                xml.Substring(start, end - start);

            string formatted =
                tag.Replace(
                    " xmlns:",
                    Environment.NewLine + "    xmlns:"
                );

            return xml.Replace(
                tag,
                formatted
            );
        }
        /// <summary>
        /// Moves every element into the podani namespace by local name, strips all namespace
        /// declarations and sets one default xmlns on the root. For example, &lt;pvpoj:x&gt;
        /// becomes &lt;x&gt; under the default namespace.
        /// </summary>
        private static string FixNamespaces(string xml)
        {
            XDocument doc =
                XDocument.Parse(xml);

            XNamespace ns =
                "http://schemas.cssz.cz/JMHZ/podani/1.0";

            foreach (XElement el
                     in doc.Root.DescendantsAndSelf())
            {
                // zabal všechno do default namespace
                el.Name =
                    ns + el.Name.LocalName;

                // odstraň n1/pvpoj namespaces
                foreach (XAttribute attr in el.Attributes()
                         .Where(a => a.IsNamespaceDeclaration)
                         .ToList())
                {
                    attr.Remove();
                }
            }

            // jedna default namespace
            doc.Root.SetAttributeValue(
                "xmlns", ns.NamespaceName);

            return doc.ToString();
        }

        /// <summary>
        /// Same two-step export as the other overloads, for the OSVC overview.
        /// </summary>
        private static void ExportToXml(prehledOSVCTyp data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();


            XmlSerializer ser =
                new XmlSerializer(typeof(prehledOSVCTyp));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }
        private static void ExportToXml(prehledPlatbyZamestnavateleTyp data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();


            XmlSerializer ser =
                new XmlSerializer(typeof(prehledPlatbyZamestnavateleTyp));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }

        private static void ExportToXml(oznameniOPojistencichZamestnavateleTyp data, string outputFile, int encoding, bool saveToFile)
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();

            XmlSerializer ser =
                new XmlSerializer(typeof(oznameniOPojistencichZamestnavateleTyp));

            using (StringWriter sw = new StringWriter())
            {
                ser.Serialize(sw, data, ns);
                _exportedXmlContent = sw.ToString();
            }

            if (saveToFile)
            {
                using (var sw = new StreamWriter(outputFile, false, Encoding.GetEncoding(encoding)))
                {
                    ser.Serialize(sw, data, ns);
                }
            }
        }
        
        /// <summary>
        /// Serializes with the REGZEC 2025 namespace as default, no declaration and no indentation.
        /// This compact text is what ProcessRegzecNew sends to the service.
        /// </summary>
        public static string SerializeRegzecWithoutDeclaration<T>(T obj)
        {
            var serializer =
                new XmlSerializer(typeof(T));

            var settings =
                new XmlWriterSettings
                {
                    OmitXmlDeclaration = true,
                    Encoding = new UTF8Encoding(false),
                    Indent = false
                };

            var ns =
                new XmlSerializerNamespaces();
            ns.Add(string.Empty, "http://schemas.cssz.cz/REGZEC/2025");

            using (var sw = new StringWriter())
            using (var xw = XmlWriter.Create(sw, settings))
            {
                serializer.Serialize(xw, obj, ns);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Prints a validation context: a success line when it is valid, otherwise only the
        /// messages with Error severity.
        /// </summary>
        private static void PrintValidationSummary(Dalrabex.Helpers.Validation.ValidationContext ctx)
        {
            if (ctx.IsValid)
            {
                Console.WriteLine("✅ Podání je plně validní.");
                Console.WriteLine();
                return;
            }

            Console.WriteLine("❌ Podání obsahuje chyby:");

            foreach (var msg in ctx.Messages)
            {
                // necháváme pouze reálné chyby pro jednoduchost
                if (msg.Severity ==
                    ValidationSeverity.Error)
                {
                    Console.WriteLine(" - " + msg.ToString());
                }
            }

            Console.WriteLine();
        }
        /// <summary>
        /// Event handler used by ValidateXml. It records each schema event's message in _errors and
        /// clears _isValid.
        /// </summary>
        private static void Settings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            if (e.Severity == XmlSeverityType.Error)
            {
                _isValid = false;
            }
            _isValid = false;
            _errors.Add(e.Message);
            Console.WriteLine("Validace chyba: " + e.Message);
            Console.WriteLine("Údaj: {0}", null);
            Console.WriteLine("Hodnota: {0}", null);
        }
        /// <summary>
        /// Writes the status file in the given code page. If there are application errors it writes
        /// "ERROR" and those errors, else "ERROR" and the XSD messages, else "OK". XSD messages are
        /// not written when application errors exist.
        /// </summary>
        private static void SaveToStatusFile(string filename, List<string> errors, List<string> xmlErrors, int codepage = 852)
        {
            StreamWriter wrStatusFile = null;

            try
            {
                wrStatusFile = new StreamWriter(filename, false, Encoding.GetEncoding(codepage));

                if (errors.Count > 0 || xmlErrors.Count > 0)
                {
                    wrStatusFile.WriteLine("ERROR");
                }
                if (errors.Count > 0)
                {
                    foreach (string error in errors)
                    {
                        wrStatusFile.WriteLine(error);
                    }
                }
                else if (xmlErrors.Count > 0)
                {
                    foreach (string error in xmlErrors)
                    {
                        wrStatusFile.WriteLine(error);
                    }
                }
                else
                {
                    wrStatusFile.WriteLine("OK");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (wrStatusFile != null)
                    wrStatusFile.Close();
            }
        }

        /// <summary>
        /// For each formularOsoby element, removes its children and appends hlavicka followed by
        /// the last non-hlavicka child found. Elements lacking either child are left as they are.
        /// </summary>
        public static string FixFormularOsobyOrder(string xml)
        {
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(xml);

            var nsm = new System.Xml.XmlNamespaceManager(doc.NameTable);
            nsm.AddNamespace("p", "http://schemas.cssz.cz/JMHZ/podani/1.0");
            nsm.AddNamespace("f", "http://schemas.cssz.cz/JMHZ/form/1.0");

            var osoby = doc.SelectNodes("//p:formularOsoby", nsm);

            foreach (System.Xml.XmlNode osoba in osoby)
            {
                System.Xml.XmlNode hlavicka = null;
                System.Xml.XmlNode existing = null;

                foreach (System.Xml.XmlNode child in osoba.ChildNodes)
                {
                    if (child.LocalName == "hlavicka")
                        hlavicka = child;
                    else
                        existing = child;
                }

                if (hlavicka != null && existing != null)
                {
                    osoba.RemoveAll();
                    // správné pořadí
                    osoba.AppendChild(hlavicka);
                    osoba.AppendChild(existing);
                }
            }

            return doc.OuterXml;
        }
        
        /// <summary>
        /// Status file with three exclusive sections in priority order: application errors, then
        /// XSD errors, then service errors. Only the first non-empty list is written, with entries
        /// wrapped at 80 columns.
        /// </summary>
        private static void SaveToStatusFile(string filename, List<string> errors, List<string> xmlErrors, List<string> wsErrors, int codepage = 852)
        {
            StreamWriter wrStatusFile = null;

            try
            {
                wrStatusFile = new StreamWriter(filename, false, Encoding.GetEncoding(codepage));
                if (errors.Count > 0 || xmlErrors.Count > 0 || wsErrors.Count > 0)
                {
                    wrStatusFile.WriteLine("ERROR");
                    wrStatusFile.WriteLine(new string('=', 80));
                }
                if (errors.Count > 0)
                {
                    wrStatusFile.WriteLine("APLIKAČNÍ CHYBY:");
                    foreach (string error in errors)
                    {
                        WriteWrapped(wrStatusFile, error, 80, "    ");
                        wrStatusFile.WriteLine(new string('-', 80));
                    }
                }
                else if (xmlErrors.Count > 0)
                {
                    wrStatusFile.WriteLine("CHYBY VALIDACE XML:");
                    foreach (string error in xmlErrors)
                    {
                        WriteWrapped(wrStatusFile, error, 80, "    ");
                        wrStatusFile.WriteLine(new string('-', 80));
                    }
                }
                else if (wsErrors.Count > 0)
                {
                    wrStatusFile.WriteLine("REGZEC25 – VÝSLEDEK LOGICKÝCH KONTROL");
                    wrStatusFile.WriteLine("STAV: CHYBA");
                    wrStatusFile.WriteLine(new string('=', 80));

                    // souhrn
                    wrStatusFile.WriteLine("SOUHRN:");
                    // Counts the group header lines produced by ValidateCsszServiceAsync; two
                    // employees with errors give 2.
                    wrStatusFile.WriteLine($"  Počet zaměstnanců s chybou: {wsErrors.Count(e => e.StartsWith("Pořadí zaměstnance"))}");

                    foreach (string error in wsErrors)
                    {
                        if (error.StartsWith("Pořadí zaměstnance"))
                        {
                            wrStatusFile.WriteLine();
                            wrStatusFile.WriteLine(error);
                        }
                        else
                        {
                            WriteWrapped(
                                            wrStatusFile,
                                            error,
                                            width: 80,
                                            indent: "    "
                                        );
                        }
                    }

                    wrStatusFile.WriteLine();
                    wrStatusFile.WriteLine(new string('=', 80));
                }
                else
                {
                    wrStatusFile.WriteLine("OK");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (wrStatusFile != null)
                    wrStatusFile.Close();
            }
        }
        /// <summary>
        /// JMHZ status file. Unlike SaveToStatusFile, every non-empty list is written, in the order
        /// application, XSD, service. Service lines are copied as they are because they are already
        /// formatted, and "OK" appears only when all lists are empty.
        /// </summary>
        private static void SaveToJmhzStatusFile(string filename, List<string> errors, List<string> xmlErrors, List<string> wsErrors, int codepage = 852)
        {
            StreamWriter wrStatusFile = null;

            try
            {
                wrStatusFile =
                    new StreamWriter(
                        filename,
                        false,
                        Encoding.GetEncoding(codepage));

                if (errors.Count > 0 ||
                    xmlErrors.Count > 0 ||
                    wsErrors.Count > 0)
                {
                    wrStatusFile.WriteLine("ERROR");
                }

                if (errors.Count > 0)
                {
                    wrStatusFile.WriteLine("APLIKAČNÍ CHYBY:");

                    foreach (string error in errors)
                    {
                        WriteWrapped(
                            wrStatusFile,
                            error,
                            80,
                            "    ");

                        wrStatusFile.WriteLine(new string('-', 80));
                    }
                }
                if (xmlErrors.Count > 0)
                {
                    wrStatusFile.WriteLine("CHYBY VALIDACE XML:");

                    foreach (string error in xmlErrors)
                    {
                        WriteWrapped(
                            wrStatusFile,
                            error,
                            80,
                            "    ");

                        wrStatusFile.WriteLine(new string('-', 80));
                    }
                }
                if (wsErrors.Count > 0)
                {
                    foreach (string error in wsErrors)
                    {
                        wrStatusFile.WriteLine(error ?? "");
                    }
                }
                else if (errors.Count == 0 && xmlErrors.Count == 0)
                {
                    wrStatusFile.WriteLine("OK");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (wrStatusFile != null)
                    wrStatusFile.Close();
            }
        }
        /// <summary>
        /// Greedy word wrap on single spaces. A word starts a new line when appending it plus a
        /// space would exceed maxWidth, and continuation lines begin with indent, which counts
        /// toward the width. For example, maxWidth 10, a four-space indent and "aaaa bbbb cccc"
        /// give "aaaa bbbb" and "    cccc". Null or empty text gives one empty line.
        /// </summary>
        private static List<string> WrapText(string text, int maxWidth, string indent = "")
        {
            var lines = new List<string>();

            if (string.IsNullOrEmpty(text))
            {
                lines.Add("");
                return lines;
            }

            // odstranění bell / control chars
            text = text.Replace("\x07", "");

            var words = text.Split(' ');

            var sb = new StringBuilder();

            foreach (var word in words)
            {
                if (sb.Length + word.Length + 1 > maxWidth)
                {
                    lines.Add(sb.ToString().TrimEnd());
                    sb.Clear();
                    sb.Append(indent);
                }

                sb.Append(word + " ");
            }

            if (sb.Length > 0)
                lines.Add(sb.ToString().TrimEnd());

            return lines;
        }
        /// <summary>
        /// Removes control characters before wrapping and again on each resulting line.
        /// </summary>
        private static void WriteWrapped(StreamWriter sw, string text, int width = 80, string indent = "")
        {
            text = CleanText(text);

            var lines = WrapText(text, width, indent);

            foreach (var line in lines)
            {
                sw.WriteLine(CleanText(line));
            }
        }
        /// <summary>
        /// Formats one service error as "[code] " padded to six characters, followed by wrapped
        /// text. Continuation lines get six spaces, leaving 74 columns for text at width 80. A code
        /// longer than three digits makes the first prefix wider than six.
        /// </summary>
        private static List<string> FormatWsError(
                                        string code,
                                        string text,
                                        int width = 80)
        {
            var lines = new List<string>();

            text = CleanText(text);

            // fixní prefix
            int prefixWidth = 6;

            string first =
                "[" + code + "] ";

            if (first.Length < prefixWidth)
            {
                first =
                    first +
                    new string(' ',
                        prefixWidth - first.Length);
            }

            string next =
                new string(' ', prefixWidth);

            var words =
                text.Split(' ');

            var sb =
                new StringBuilder();

            string curPrefix = first;

            foreach (var word in words)
            {
                // +1 space
                if (sb.Length + word.Length + 1 >
                    width - prefixWidth)
                {
                    lines.Add(
                        curPrefix +
                        sb.ToString().TrimEnd());

                    sb.Clear();
                    curPrefix = next;
                }

                sb.Append(word + " ");
            }

            if (sb.Length > 0)
            {
                lines.Add(
                    curPrefix +
                    sb.ToString().TrimEnd());
            }

            return lines;
        }

        /// <summary>
        /// Keeps every character except control characters, while still allowing newline, carriage
        /// return and tab. Null or empty input is returned as it is.
        /// </summary>
        private static string CleanText(string input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            var sb = new StringBuilder();

            foreach (var ch in input)
            {
                // povolené ASCII + běžné výpisové znaky
                if (!char.IsControl(ch) || ch == '\n' || ch == '\r' || ch == '\t')
                {
                    sb.Append(ch);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Deletes the previous output XML and results file. Main calls this after the platform
        /// check.
        /// </summary>
        private static void DeleteUnneededFiles()
        {
            FileHelper.DeleteFile(_config.OutputXml);
            FileHelper.DeleteFile(_config.ResultsFile);
        }

        private static int ReadActFromCsv(
                                    string csvPath,
                                    char delimiter,
                                    int encoding)
        {
            using (var sr =
                   new StreamReader(csvPath,
                   Encoding.GetEncoding(encoding)))
            {
                var headerLine = sr.ReadLine();
                if (headerLine == null)
                    throw new InvalidDataException("CSV is empty");

                var headers = headerLine
                    .Split(delimiter)
                    .Select(x => x?.Trim())
                    .ToArray();

                int actIndex = Array.FindIndex(
                                    headers,
                                    h =>
                                    {
                                        if (string.IsNullOrWhiteSpace(h))
                                            return false;

                                        var parts = h.Split('.');
                                        return parts.Length > 0 &&
                                               parts[parts.Length - 1]
                                                    .Equals("@act",
                                                        StringComparison
                                                            .OrdinalIgnoreCase);
                                    });

                if (actIndex < 0)
                {
                    throw new InvalidOperationException(
                                        "CSV neobsahuje sloupec @act – nelze určit typ akce (ACT).");
                }

                // skip second header
                sr.ReadLine();

                while (!sr.EndOfStream)
                {
                    var line = sr.ReadLine();
                    if (string.IsNullOrWhiteSpace(line))
                        continue;

                    var cols = line.Split(delimiter);

                    if (cols.Length <= actIndex)
                        throw new InvalidDataException(
                            "ACT column index out of range");

                    int act;
                    if (!int.TryParse(cols[actIndex], out act))
                        throw new InvalidDataException(
                            "Invalid ACT value: '" + cols[actIndex] + "'");

                    return act;
                }
            }

            throw new InvalidDataException(
                "ACT value not found in CSV data");
        }

        /// <summary>
        /// Serializes into a MemoryStream with REGZEC 2025 as the default namespace and loads the
        /// result as an XDocument. A null argument throws ArgumentNullException.
        /// </summary>
        private static XDocument SerializeToXDocument<T>(T obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));

            var serializer =
                new XmlSerializer(typeof(T));

            var ns =
                new XmlSerializerNamespaces();
            ns.Add(string.Empty, "http://schemas.cssz.cz/REGZEC/2025");

            using (var ms =
                   new MemoryStream())
            {
                serializer.Serialize(
                    ms,
                    obj,
                    ns);

                // The stream is rewound so XDocument.Load reads from the start.
                ms.Position = 0;

                return XDocument.Load(ms);
            }
        }

        /// <summary>
        /// Exports the REGZEC object, writes _regzec again as indented XML in the configured
        /// encoding to the output path, and then runs the UTF-8 based REGZEC validation.
        /// </summary>
        private static void SaveAndValidateRegzec(regzecType regzec)
        {
            // uložit XML
            ExportToXml(
              regzec,
              _config.OutputXml,
              _config.OutputXmlEncoding,
              true
            );

            Thread.Sleep(500);

            string outputXmlPath =
                _config.OutputXml;

            // serializace znovu
            XmlSerializer serializer =
                new XmlSerializer(typeof(regzecType));

            XmlWriterSettings settings =
                new XmlWriterSettings
                {
                    Encoding =
                        Encoding.GetEncoding(
                            _config.OutputXmlEncoding),
                    Indent = true,
                    OmitXmlDeclaration = false
                };

            using (XmlWriter writer =
                XmlWriter.Create(
                    outputXmlPath,
                    settings))
            {
                serializer.Serialize(
                    writer,
                    _regzec);
            }

            Logger.Info(
                "REGZEC XML vytvořeno: " +
                outputXmlPath);

            // validace proti XSD
            ValidateXmlServiceREGZEC2(outputXmlPath);
        }
        /// <summary>
        /// Generates CSV templates from a fixed XSD folder: scans all schemas, derives CSV
        /// structures and writes them to a fixed output folder. A missing XSD folder prints a
        /// message and returns, and any exception is printed.
        /// </summary>
        static void TestGenerovaniJMHZDoCSV()
        {
            try
            {
                // ---------------------------------------------------------
                // PATHS
                // ---------------------------------------------------------

                string xsdFolder =
                    @"C:\Users\FenneNo\Desktop\xsd_templates\JMHZ";

                string csvOutputFolder =
                    @"C:\Users\FenneNo\Desktop\csv_templates";

                // ---------------------------------------------------------

                if (!Directory.Exists(xsdFolder))
                {
                    Console.WriteLine(
                        "XSD folder not found: "
                        + xsdFolder);

                    return;
                }

                // ---------------------------------------------------------
                // SCAN XSD
                // ---------------------------------------------------------

                var scanner =
                    new XsdScanner(xsdFolder);

                scanner.LoadAllSchemas();

                var csvStructures =
                    scanner.GetCsvStructures();

                // ---------------------------------------------------------
                // GENERATE CSV
                // ---------------------------------------------------------

                var generator =
                    new CsvTemplateGenerator(
                        csvOutputFolder);

                generator.GenerateTemplates(
                    csvStructures);

                Console.WriteLine(
                    "CSV templates generated to: "
                    + Path.GetFullPath(
                        csvOutputFolder));

                Console.WriteLine(
                    "Hotovo.");
            }
            catch (Exception ex)
            {
                Console.WriteLine(
                    "Fatal error: "
                    + ex);
            }
        }

        /// <summary>
        /// Validates a file against one XSD with schema-location processing and warnings turned on,
        /// so warnings also reach Settings_ValidationEventHandler. The result is the shared
        /// _isValid flag.
        /// </summary>
        private static bool ValidateXml(
                string xmlFilePath,
                string xsdFilePath)
        {
            XmlReaderSettings settings = new XmlReaderSettings();

            settings.Schemas.Add(
                null,
                xsdFilePath);

            settings.ValidationType =
                ValidationType.Schema;

            settings.ValidationFlags |=
                 XmlSchemaValidationFlags.ProcessSchemaLocation |
                 XmlSchemaValidationFlags.ReportValidationWarnings;

            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            settings.ValidationEventHandler +=
                Settings_ValidationEventHandler;

            using (var reader =
                XmlReader.Create(
                    xmlFilePath,
                    settings))
            {
                while (reader.Read())
                {
                    // validator běží při čtení
                }
            }

            return _isValid;
        }

        /// <summary>
        /// Runs the class generator on a fixed XSD folder, output file and namespace.
        /// </summary>
        private static void GenerateClassViaXsd()
        {
            string xsdDir =
            @"C:\Dropbox\JMHZ\Xsd\CSSZ\PVPOJ25";   // složka s XSD

            string outputFile =
                @"C:\Dropbox\JMHZ\Xsd\CSSZ\PVPOJ25\GeneratedClasses.cs";

            string ns =
                "MyGeneratedModels";

            XsdClassGenerator.Generate(
                xsdDir,
                outputFile,
                ns
            );
        }

        /// <summary>
        /// Writes the CSV-to-XSD map for T as C# dictionary initializer lines of the form { "key",
        /// "value" },, to the log and to fileName. The file is written as UTF-8 with a byte-order
        /// mark.
        /// </summary>
        private static void GenerateCsvXsdMap<T>(string fileName)
        {
            var dict =
                Helpers.Mappers.CsvXsdMapGenerator
                    .Generate<T>();

            Logger.Info(
                "=== CSV → XSD map pro " +
                typeof(T).Name +
                " ===");

            var sb =
                new StringBuilder();

            foreach (var kv in dict)
            {
                string line =
                    "{ \"" + kv.Key + "\", \"" + kv.Value + "\" },";

                Logger.Info(line);

                sb.AppendLine(line);
            }

            File.WriteAllText(
                     fileName,
                     sb.ToString(),
                     Encoding.UTF8
                 );
        }

        /// <summary>
        /// Earlier PVPOJ flow: imports, exports to _exportedXmlContent only, validates, and on
        /// success opens the configured output path with its associated program. It waits for Enter
        /// at the end.
        /// </summary>
        private static void ProcessPvpojOld()
        {
            _pvpoj.VENDOR.productName = _appName;
            _pvpoj.VENDOR.productVersion = _appVersion;
            _pvpoj.prehled.typPrehledu.ToString();
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _pvpoj,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            CsvImport.ImportEmployeeFile(
                        _config.InputCsvFiles[1],
                        _pvpoj,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            ExportToXml(_pvpoj, _config.OutputXml, _config.OutputXmlEncoding, false);

            Thread.Sleep(500);
            ValidateXmlServicePVPOJ();

            if (_xmlErrors.Count == 0)
            {

                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
                Console.WriteLine("✅ Nyní otevírám hotový xml soubor.");
                Thread.Sleep(1000);
                Process.Start(_config.OutputXml);

            }
            else
            {
                Console.WriteLine("❌ Nalezeny chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }

            }
            Console.ReadLine();
        }

        /// <summary>
        /// Earlier MPSV flow: imports, validates _exportedXmlContent as it stands, opens the output
        /// path when valid, and waits for Enter.
        /// </summary>
        private static void ProcessMpsvPrijmyZamestnanceOld()
        {
            CsvImport.ImportMainFile(
                        _config.InputCsvFiles[0],
                        _mpsvPrijmyZamestnance,
                        _importer,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            CsvImport.ImportEmployeeFile(
                        _config.InputCsvFiles[1],
                        _mpsvPrijmyZamestnance,
                        _config.CsvDelimiter,
                        _config.CsvEncoding
                        );
            Thread.Sleep(500);
            ValidateXmlServiceMpsv();

            if (_xmlErrors.Count == 0)
            {

                Console.WriteLine("✅ XML je platné podle schématu.");
                Console.WriteLine();
                Console.WriteLine("✅ Nyní otevírám hotový xml soubor.");
                Thread.Sleep(1000);
                Process.Start(_config.OutputXml);

            }
            else
            {
                Console.WriteLine("❌ Nalezeny chyby:");
                foreach (string error in _xmlErrors)
                {
                    Console.WriteLine(" - " + error);
                }
            }
            Console.ReadLine();
        }
    }
}
