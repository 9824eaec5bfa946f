using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalrabex.Logging;


namespace Dalrabex.Helpers
{
    public class BuildHeaderMapRegZelDoplPodani
    {
        // Case-insensitive map: key -> XML path
        private static Dictionary<string, string> _headerMap;

        /// <summary>
        /// Builds the full header map for ZELZP
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // Each call builds a new case-insensitive map and stores it in the static field.
            // Because of the comparer, "ossz" and "OSSZ" resolve to the same entry. Adding a key
            // that differs from an existing one only in case throws on initialization.
            _headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                // Hlavička formuláře (hlavicka) - kódy pracovišť
                {"Ossz", "formular.hlavicka.kodPracovisteCSSZ"},
                {"FU", "formular.hlavicka.kodFU"},
                {"UzP", "formular.hlavicka.kodPracovisteFU"},

                // Zaměstnavatel
                {"VarSymO", "formular.zamestnavatel.vs"},
                {"VCP", "formular.zamestnavatel.vcp"},
                {"idDS", "formular.zamestnavatel.datovaSchranka"},

                // Doplňující informace (Sociální podnik, Agentura práce, Chráněný trh)
                {"SocPodnik", "formular.zamestnavatel.doplnInformace.socialniPodnik"},
                {"AgentPrace", "formular.zamestnavatel.doplnInformace.agenturaPrace"},
                {"ChranTrh", "formular.zamestnavatel.doplnInformace.chranenyTrh"}
            };

            // The returned map is the instance held by _headerMap and is not copied.
            return _headerMap;
        }

        /// <summary>
        /// Uloží mapu do souboru ve formátu klíč=hodnota.
        /// </summary>
        private static void SaveToMapFile(
            string filePath,
            Dictionary<string, string> headerMap,
            Encoding encoding)
        {
            // Truncates any existing file at filePath before writing.
            using (var writer = new StreamWriter(filePath, append: false, encoding))
            {
                // Entries are written as unescaped "key=value" lines in dictionary enumeration
                // order.
                foreach (var kv in headerMap)
                    writer.WriteLine($"{kv.Key}={kv.Value}");
            }
        }

        private static Configuration _configuration = new Configuration();
    }
}
