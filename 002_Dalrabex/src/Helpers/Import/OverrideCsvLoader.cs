/*
 * Reads an override CSV into ImportValue rows, one per data line, mapping each property ID through
 * the caller's function.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Dalrabex.Helpers.Import
{
    public static class OverrideCsvLoader
    {
        /// <summary>
        /// Načte CSV s opravnými hodnotami: sloupce zaměstnanec, ID údaje, hodnota (od 3. řádku).
        /// </summary>
        public static List<ImportValue> Load(string filePath, char delimiter, Encoding encoding, Func<string, string> mapPropertyId)
        {
            var result = new List<ImportValue>();
            var lines = CsvImport.LoadJmhzFiles(filePath, delimiter, encoding);

            // Indexes 0 and 1 are skipped and data starts at index 2, so a file of two lines or
            // fewer yields an empty list.
            for (int i = 2; i < lines.Count; i++)
            {
                var row = lines[i];
                // Rows with fewer than three columns are skipped, and extra columns are ignored.
                // FormType and Path stay at their defaults.
                if (row.Length < 3)
                    continue;

                result.Add(new ImportValue
                {
                    EmployeeId = row[0].Trim(),
                    PropertyId = mapPropertyId(row[1].Trim()),
                    Value = row[2].Trim(),
                    Source = Path.GetFileName(filePath)
                });
            }

            return result;
        }
    }
}
