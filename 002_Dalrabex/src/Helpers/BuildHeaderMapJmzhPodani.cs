/*
 * Builds a case-insensitive table that maps short header keys to dotted field paths, writes it to
 * a text file as key=value lines, and returns it. The file path and encoding come from the shared
 * static configuration, and each call rebuilds and rewrites both.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Text;

namespace Dalrabex.Helpers
{
    public static class BuildHeaderMapJmzhPodani
    {

        private static Dictionary<string, string> _headerMap;


        public static Dictionary<string, string> BuildHeaderMap()
        {
            // Every call replaces the shared map, and lookups ignore case, so "VERPR" finds the
            // "verPr" entry.
            _headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
{

    // ----------------------------
    // Partial Accept (Částečné Potvrzení)
    // ----------------------------
    { "partialAccept", "partialAccept" },                                               // ANO/NE odpověď na částečné přijetí
    { "emlNot", "SENDER.EmailNotifikace" },                                    // Údaje o emailové notifikaci
    { "iRpt", "SENDER.ISDSreport" },                      // Požadavek na ISDS protokol
    { "verPtk", "SENDER.VerzeProtokolu" },                                      // Verze protokolu
    { "verPr", "prehled.verze" }        // Verze přehledu
};

            SaveToMapFile(_configuration.CsvMapFile, _headerMap, Encoding.GetEncoding(_configuration.CsvMapEncoding));

            return _headerMap;
        }


        static void SaveToMapFile(string filePath, Dictionary<string, string> headerMap, Encoding encoding)
        {
            // Passing false truncates any existing file, and disposing the writer flushes the
            // output.
            using (var writer = new StreamWriter(filePath, false, encoding))
            {
                foreach (var kv in headerMap)
                {
                    // For example, the "verPtk" entry is written as verPtk=SENDER.VerzeProtokolu.
                    writer.WriteLine($"{kv.Key}={kv.Value}");
                }
            }
        }


        /// <summary>
        /// Supplies the output file path and the encoding name used when saving the map.
        /// </summary>
        private static Configuration _configuration = new Configuration();
    }
}
