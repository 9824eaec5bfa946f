/*
 * Turns XSD facet definitions into Czech user-facing messages and uses them to translate schema
 * validation errors. LoadSchemasAndGenerateDictionary and LoadDictionaryFromFile fill a static
 * dictionary keyed as name.facet (for example rokType.maxInclusive), which all instances share.
 * Validate streams an XML file through a validating reader, and GetMessage turns each validation
 * event into one entry of a static error list. GetMessage tries an exact element key, then a
 * prefix scan of the dictionary, then generic wordings, and finally logs the raw message and
 * returns the generic invalid text. The dictionary should be filled before Validate; when it is
 * empty, only the generic fallbacks can apply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Text.RegularExpressions;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Služba pro validaci XML dokumentu proti XSD schématu
    /// </summary>
    public class XmlSchemaValidatorService
    {
        /// <summary>
        /// Static and case-insensitive, so every instance shares one dictionary and a lookup of
        /// ROK.pattern finds rok.pattern. Generated entries never overwrite existing keys, while
        /// LoadDictionaryFromFile does.
        /// </summary>
        private static readonly Dictionary<string, string> _messages
            = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Static, cleared at the start of each Validate call and filled by the event handler, so
        /// it holds only the errors of the latest validation.
        /// </summary>
        private static readonly List<string> _validationErrors = new List<string>();
        /// <summary>
        /// Its LogFile is the path that LogUnknownValidationMessage appends to.
        /// </summary>
        private static Configuration _config = new Configuration();

        // Přizpůsobení slovníku pro práci s XSD

        public void LoadSchemasAndGenerateDictionary(IEnumerable<string> xsdPaths)
        {
            // Paths are processed one at a time, so a missing file throws only after the earlier
            // schemas have already added their entries.
            foreach (string xsdPath in xsdPaths)
            {
                if (!File.Exists(xsdPath))
                    throw new FileNotFoundException($"Soubor XSD nebyl nalezen: {xsdPath}");

                XmlDocument schemaDoc = new XmlDocument();
                schemaDoc.Load(xsdPath);

                XmlNamespaceManager ns = new XmlNamespaceManager(schemaDoc.NameTable);
                ns.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");

                // 1. Samostatné simpleType definice
                foreach (XmlNode st in schemaDoc.SelectNodes("//xs:simpleType", ns))
                {
                    // An inline simpleType has no name attribute, so it is skipped here and
                    // handled by the second pass through its element.
                    string name = st.Attributes?["name"]?.Value;
                    if (string.IsNullOrEmpty(name)) continue;

                    string displayName = BeautifyName(name);

                    // Each child of the restriction yields one key. For a named type rokType with
                    // a maxInclusive value of 2100, the key is rokType.maxInclusive and the text
                    // reads: Pole „Rok Type“ nesmí být větší než 2100.
                    foreach (XmlNode restriction in st.SelectNodes(".//xs:restriction/*", ns))
                    {
                        string tag = restriction.LocalName; // např. minInclusive
                        string value = restriction.Attributes?["value"]?.Value;

                        string key = $"{name}.{tag}";
                        if (!_messages.ContainsKey(key))
                            _messages[key] = GenerateFriendlyMessage(displayName, tag, value);
                    }

                    // Pro případ prázdného pole (missing)
                    string missingKey = $"{name}.missing";
                    if (!_messages.ContainsKey(missingKey))
                        _messages[missingKey] = $"Pole „{displayName}“ musí být vyplněno.";
                }

                // 2. Inline simpleType uvnitř elementů
                foreach (XmlNode el in schemaDoc.SelectNodes("//xs:element[xs:simpleType]", ns))
                {
                    // This pass keys by element name rather than type name, so for an element rok
                    // the keys are rok.pattern, rok.missing and so on, which is what the primary
                    // lookup in GetMessage builds.
                    string elementName = el.Attributes?["name"]?.Value;
                    if (string.IsNullOrEmpty(elementName)) continue;

                    // Prefers the element's documentation text over a name generated from the
                    // element name.
                    string displayName = ExtractDisplayName(el, elementName);

                    foreach (XmlNode restriction in el.SelectNodes(".//xs:restriction/*", ns))
                    {
                        string tag = restriction.LocalName;
                        string value = restriction.Attributes?["value"]?.Value;

                        string key = $"{elementName}.{tag}";
                        if (!_messages.ContainsKey(key))
                            _messages[key] = GenerateFriendlyMessage(displayName, tag, value);
                    }

                    // Pro případ prázdného pole (missing)
                    string missingKey = $"{elementName}.missing";
                    if (!_messages.ContainsKey(missingKey))
                        _messages[missingKey] = $"Pole „{displayName}“ musí být vyplněno.";
                }
            }

            // Výchozí chybové zprávy pro obecné případy
            if (!_messages.ContainsKey("missing"))
                _messages["missing"] = "Chybí povinný údaj v XML dokumentu.";
            if (!_messages.ContainsKey("invalid"))
                _messages["invalid"] = "Hodnota některého pole je neplatná.";
            // These three general keys are added only when absent, so values from a previously
            // loaded file take precedence. They are added even when xsdPaths is empty.
            if (!_messages.ContainsKey("invalidInteger"))
                _messages["invalidInteger"] = "Hodnota musí být platné celé číslo.";
        }

        // ------------------------------
        //   POMOCNÉ METODY PRO TŘÍDU
        // ------------------------------

        private string ExtractDisplayName(XmlNode elementNode, string fallbackName)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(elementNode.OwnerDocument.NameTable);
            ns.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");

            // Takes the first xs:documentation in document order among all descendants, so text
            // inside the nested simpleType is used when the element itself has none.
            XmlNode doc = elementNode.SelectSingleNode(".//xs:documentation", ns);
            if (doc != null && !string.IsNullOrWhiteSpace(doc.InnerText))
            {
                string text = doc.InnerText.Trim();

                // Najdi konec první věty (tečka nebo konec řádku)
                int end = text.IndexOfAny(new[] { '.', '\n', '\r' });
                // Requiring end above zero keeps the whole text when it starts with a separator.
                // For example, "Rok podání. Povinné." becomes "Rok podání".
                if (end > 0)
                    text = text.Substring(0, end).Trim();

                return text;
            }

            return BeautifyName(fallbackName);
        }

        private string BeautifyName(string raw)
        {
            if (string.IsNullOrEmpty(raw)) return raw;

            // --- 1. Výjimky pro běžné názvy v XSD ---
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "rodneCislo", "Rodné číslo" },
                { "cisloJednaci", "Číslo jednací" },
                { "jmeno", "Jméno" },
                { "prijmeni", "Příjmení" },
                { "datumNarozeni", "Datum narození" },
                { "vysePrijmuKodA1", "Výše příjmu (kód A1)" },
                { "vysePrijmuKodAB", "Výše příjmu (kód AB)" },
                { "vysePrijmuKodA1Mena", "Měna příjmu (kód A1)" },
                { "vysePrijmuKodABMena", "Měna příjmu (kód AB)" },
                { "ikMPSV", "IK MPSV" },
                { "mesic", "Měsíc" },
                { "rok", "Rok" },
                { "mena", "Měna" }
            };

            // The map is rebuilt on every call and matched case-insensitively, so RODNECISLO also
            // gives Rodné číslo.
            if (map.ContainsKey(raw))
                return map[raw];

            // --- 2. Fallback: automatické dělení podle velkých písmen ---
            string spaced = System.Text.RegularExpressions.Regex.Replace(raw, @"(\B[A-Z])", " $1");
            // \B[A-Z] puts a space before each inner capital, so datumVydani becomes "datum
            // Vydani". Raising the first letter then gives "Datum Vydani". The guard above ensures
            // raw is not empty here.
            return char.ToUpper(spaced[0]) + spaced.Substring(1);
        }

        // ------------------------------

        /// <summary>
        /// Provede validaci XML dokumentu proti zadaným XSD schématům
        /// </summary>
        public List<string> Validate(string xmlPath, IEnumerable<string> xsdPaths)
        {
            // Errors from the previous call are discarded here.
            _validationErrors.Clear();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;

            // Each schema is loaded as it is added, so an unreadable or invalid XSD throws before
            // any XML is read.
            foreach (string xsdPath in xsdPaths)
            {
                // null = použije se targetNamespace ze schématu
                settings.Schemas.Add(null, xsdPath);
            }

            // With a handler attached, schema violations are reported to it instead of thrown, so
            // reading continues and every error is collected. Malformed XML still makes Read
            // throw.
            settings.ValidationEventHandler += ValidationEventHandler;

            using (XmlReader reader = XmlReader.Create(xmlPath, settings))
            {
                // Reading to the end is what drives validation; the content itself is not kept.
                while (reader.Read()) { }
            }

            // Returns a copy, so the next call's Clear does not empty the list the caller holds.
            return new List<string>(_validationErrors);
        }


        private void ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            _validationErrors.Add(GetMessage(e));
        }

        /// <summary>
        /// Vrací uživatelsky čitelnou chybovou zprávu na základě chybového hlášení XML validátoru.
        /// </summary>
        /// <param name="e">Argumenty validační chyby</param>
        /// <returns>Chybová zpráva pro uživatele</returns>
        public static string GetMessage(ValidationEventArgs e)
        {
            // A null message becomes empty, so the string calls below cannot fail on it.
            string msg = e.Message ?? string.Empty;
            ValidationMessageRegex.ExtractElementNames(msg);
            // For a message containing "The 'rok' element is invalid", elementName is rok. Without
            // that phrase it is empty, and the display name comes from the type name or falls back
            // to "neznámý prvek".
            string elementName = ExtractElementName(msg);
            string typeName = ExtractTypeName(msg);
            string beauty = !string.IsNullOrEmpty(elementName)
                ? BeautifyNameFromMessage(elementName)
                : (!string.IsNullOrEmpty(typeName) ? BeautifyNameFromMessage(typeName) : "neznámý prvek");

            string invalidValue = ExtractInvalidValue(msg);

            string msgLower = msg.ToLowerInvariant();

            // Určení typu chyby
            string errorTag = null;
            // The checks run in this order and the first match wins, so a message that mentions
            // both a pattern failure and a datatype failure gets pattern. maxLength and minLength
            // match that word anywhere in the message.
            if (msg.IndexOf("Pattern constraint failed", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "pattern";
            else if (msg.IndexOf("MaxInclusive constraint failed", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "maxInclusive";
            else if (msg.IndexOf("MinInclusive constraint failed", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "minInclusive";
            else if (msg.IndexOf("maxLength", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "maxLength";
            else if (msg.IndexOf("minLength", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "minLength";
            else if (msg.IndexOf("not a valid Integer", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "invalidInteger";
            else if (msg.IndexOf("cannot be empty", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "missing";
            else if (msg.IndexOf("is invalid according to its datatype", StringComparison.OrdinalIgnoreCase) >= 0)
                errorTag = "invalid";

            // Zkus první primární lookup
            if (!string.IsNullOrEmpty(elementName) && !string.IsNullOrEmpty(errorTag))
            {
                // For example, a maxInclusive failure on element rok looks up rok.maxInclusive,
                // which exists when rok has an inline simpleType with that facet.
                string key = $"{elementName}.{errorTag}";
                if (_messages.ContainsKey(key))
                    return _messages[key];
            }

            // Zkus sekundární lookup podle názvu prvku nebo typu
            foreach (var entry in _messages)
            {
                // Keys are lowered so that prefixes compare case-insensitively. The type name
                // matches keys made from named simpleTypes, such as rokType.pattern. The first
                // suitable entry in dictionary enumeration order is returned, and that order is
                // not specified.
                string key = entry.Key.ToLowerInvariant();

                if ((!string.IsNullOrEmpty(elementName) && key.StartsWith(elementName.ToLowerInvariant() + ".")) ||
                    (!string.IsNullOrEmpty(typeName) && key.StartsWith(typeName.ToLowerInvariant() + ".")))
                {
                    // Unlike the errorTag chain above, this scan also recognises the Czech message
                    // texts and the exclusive bounds.
                    if (msgLower.Contains("pattern constraint failed") || msgLower.Contains("omezení pattern nebylo splněno"))
                    {
                        if (key.Contains("pattern")) return entry.Value;
                    }
                    if (msgLower.Contains("mininclusive constraint failed") || msgLower.Contains("omezení mininclusive nebylo splněno"))
                    {
                        if (key.Contains("mininclusive")) return entry.Value;
                    }
                    if (msgLower.Contains("maxinclusive constraint failed") || msgLower.Contains("omezení maxinclusive nebylo splněno"))
                    {
                        if (key.Contains("maxinclusive")) return entry.Value;
                    }
                    if (msgLower.Contains("maxexclusive constraint failed") || msgLower.Contains("omezení maxexclusive nebylo splněno"))
                    {
                        if (key.Contains("maxexclusive")) return entry.Value;
                    }
                    if (msgLower.Contains("minexclusive constraint failed") || msgLower.Contains("omezení minexclusive nebylo splněno"))
                    {
                        if (key.Contains("minexclusive")) return entry.Value;
                    }
                    // Speciální případ: prázdné pole (missing) – EN i CZ varianta
                    if ((msgLower.Contains("the value ''") && msgLower.Contains("is invalid according to its datatype")) ||
                        (msgLower.Contains("hodnota '' není platná podle typu")))
                    {
                        // An empty value is reported as a datatype failure on ''. This selects the
                        // name.missing entry that generation creates for every named type and
                        // element.
                        if (key.Contains("missing")) return entry.Value;
                    }
                }
            }

            // Fallbacky pro obecné chyby (EN + CZ)
            if (msgLower.Contains("is invalid according to its datatype") ||
                msgLower.Contains("hodnota není platná podle typu"))
            {
                // For example, a value 2x for rok with no dictionary hit gives: Hodnota pole „Rok“
                // je neplatná (zadaná hodnota: 2x).
                string fallback = $"Hodnota pole „{beauty}“ je neplatná";
                if (!string.IsNullOrEmpty(invalidValue))
                    fallback += $" (zadaná hodnota: {invalidValue})";
                return fallback + ".";
            }

            // Because the datatype test above runs first, this catches only empty-value messages
            // that lack the datatype wording.
            if (msgLower.Contains("the value ''") || msgLower.Contains("hodnota '' není platná"))
                return $"Pole „{beauty}“ chybí v XML dokumentu.";

            if (msgLower.Contains("is not a valid integer value") || msgLower.Contains("není platné celé číslo"))
            {
                string fallback = $"Pole „{beauty}“ musí být platné celé číslo";
                if (!string.IsNullOrEmpty(invalidValue))
                    fallback += $" (zadaná hodnota: {invalidValue})";
                return fallback + ".";
            }

            // Neznámý typ chyby → logování + obecná zpráva
            LogUnknownValidationMessage(msg);

            // Obecný fallback do UI
            return _messages.ContainsKey("invalid") ? _messages["invalid"] : "Hodnota není platná.";
        }
        // Pomocné metody

        private static string ExtractElementName(string msg)
        {
            // EN: 'start' element is invalid
            Match match = Regex.Match(msg, "[':](?<name>[A-Za-z0-9_]+)' element is invalid");
            // Groups[1] is the named group, the only capturing one. [':] lets the name follow
            // either the opening quote or a namespace colon, so 'rok' and 'urn:x:rok' both give
            // rok.
            if (match.Success)
                return match.Groups[1].Value;

            return string.Empty;
        }

        private static string ExtractTypeName(string msg)
        {
            // EN: ... schema type 'cisloJednaciType'
            Match match = Regex.Match(msg, @"'[^:]+:(\w+Type)'");
            // Needs a quoted text with a colon before a word ending in Type. For example, datatype
            // 'tns:rokType' gives rokType.
            if (match.Success)
                return match.Groups[1].Value;

            return string.Empty;
        }

        private static string ExtractInvalidValue(string msg)
        {
            Match match = Regex.Match(msg, @"The value '([^']*)'");
            // Takes the first "The value '…'" in the message. An empty value yields an empty
            // string, which callers treat as no value.
            if (match.Success)
                return match.Groups[1].Value;

            return string.Empty;
        }

        private static string BeautifyNameFromMessage(string name)
        {
            if (string.IsNullOrEmpty(name)) return name;

            // rokType and rokTyp both become rok; only one suffix is removed.
            if (name.EndsWith("Type", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(0, name.Length - 4);
            else if (name.EndsWith("Typ", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(0, name.Length - 3);

            var sb = new StringBuilder();
            foreach (char c in name)
            {
                sb.Append(c);
            }

            // velké první písmeno
            if (sb.Length > 0)
                sb[0] = char.ToUpper(sb[0]);

            // Only the first character is raised, so rok gives Rok and the inner letters stay as
            // they are. Unlike BeautifyName, no spaces are inserted.
            return sb.ToString().Trim();
        }

        private static void LogUnknownValidationMessage(string message)
        {
            // Any failure to open or write the file is swallowed, so GetMessage still returns its
            // generic text.
            try
            {
                // Appends in UTF-8 under a timestamp header with a blank separator line, so the
                // file grows across runs.
                using (StreamWriter sw = new StreamWriter(_config.LogFile, true, Encoding.UTF8))
                {
                    sw.WriteLine("=== " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ===");
                    sw.WriteLine(message);
                    sw.WriteLine();
                }
            }
            catch
            {
                // logování nesmí blokovat UI
            }
        }

        // ------------------------------

        private string GenerateFriendlyMessage(string displayName, string tag, string value)
        {
            // Tags are XSD facet local names compared case-sensitively. Facets such as enumeration
            // or whiteSpace get the default text, and value is null when a facet has no value
            // attribute.
            switch (tag)
            {
                case "minInclusive":
                    return $"Pole „{displayName}“ musí mít hodnotu alespoň {value}.";
                case "maxInclusive":
                    return $"Pole „{displayName}“ nesmí být větší než {value}.";
                case "minLength":
                    return $"Pole „{displayName}“ musí mít alespoň {value} znaků.";
                case "maxLength":
                    return $"Pole „{displayName}“ může mít maximálně {value} znaků.";
                case "pattern":
                    return $"Hodnota pole „{displayName}“ musí odpovídat stanovenému formátu.";
                case "totalDigits":
                    return $"Pole „{displayName}“ může obsahovat maximálně {value} číslic.";
                case "fractionDigits":
                    return $"Pole „{displayName}“ může obsahovat maximálně {value} desetinná místa.";
                default:
                    return $"Pole „{displayName}“ má neplatnou hodnotu.";
            }
        }

        // ------------------------------
        //  UTILITY METODY
        // ------------------------------

        /// <summary>
        /// Vrátí vygenerovaný slovník jako Dictionary
        /// </summary>
        public Dictionary<string, string> GetDictionary()
        {
            // Returns a copy, so callers cannot change the shared static dictionary through it.
            return new Dictionary<string, string>(_messages);
        }

        /// <summary>
        /// Uloží slovník do textového souboru
        /// </summary>
        public void SaveDictionaryToFile(string filePath)
        {
            using (StreamWriter w = new StreamWriter(filePath, false))
            {
                w.WriteLine("# Automaticky generovaný slovník chyb z XSD");
                // Sorted by key, in the same key=value line format that LoadDictionaryFromFile
                // reads back.
                foreach (var kv in _messages.OrderBy(x => x.Key))
                {
                    w.WriteLine($"{kv.Key}={kv.Value}");
                }
            }
        }

        /// <summary>
        /// Načte hotový slovník z textového souboru
        /// </summary>
        public void LoadDictionaryFromFile(string filePath)
        {
            if (!File.Exists(filePath))
                throw new FileNotFoundException($"Soubor slovníku nebyl nalezen: {filePath}");

            foreach (string line in File.ReadAllLines(filePath))
            {
                // Lines are tested untrimmed, so an indented # line that contains '=' is parsed as
                // an entry.
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#")) continue;
                // Splits at the first '=' only, so values may contain '='. Unlike generation,
                // later lines overwrite existing keys, so a loaded file replaces generated
                // messages for the same key.
                string[] parts = line.Split(new[] { '=' }, 2);
                if (parts.Length == 2)
                    _messages[parts[0].Trim()] = parts[1].Trim();
            }
        }
    }
}
