/*
 * Supplies a fixed mapping from CSV header names to target field names, with lookups that ignore
 * case. A private routine can write such a map to a text file as key=value lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Dalrabex.Helpers
{
    public class BuildHeaderMapMpsvPrijmyZamestnance
    {
        private static Configuration _configuration = new();
        private static Dictionary<string, string> _headerMap;

        public static Dictionary<string, string> BuildHeaderMap()
        {           
            // Each call builds a fresh dictionary and stores it in the static field, replacing the
            // previous one; earlier callers keep their own instance. A lookup of 'RODCIS' finds
            // the 'rodCis' entry.
            _headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "UUID", "UUID" },
                { "cisJed", "cisloJednaci" },
                { "bylZam", "bylZamestnancem" },
                { "rodCis", "zamestnanec.rodneCislo" },
                { "jmeno", "zamestnanec.jmeno" },
                { "prijmeni", "zamestnanec.prijmeni" },
                { "datNar", "zamestnanec.datumNarozeni" },
                { "ikMPSV", "zamestnanec.ikMPSV" },
            };

            return _headerMap;
        }

        private static void SaveToMapFile(
        string filePath,
        Dictionary<string, string> headerMap,
        Encoding encoding)
        {
            // Append is set to false, so an existing file is overwritten.
            using (var sw = new StreamWriter(filePath, false, encoding))
            {
                foreach (var kv in headerMap)
                {
                    sw.WriteLine(kv.Key + "=" + kv.Value);
                }
            }
        }
    }
}
