/*
 * Turns each data row of a CSV template into a new instance of the given root type, assigning
 * every cell through ObjectImporter.SetValueByPath using that column's header path. Row 1 supplies
 * the paths, rows 2 and 3 are skipped, and blank rows are ignored. Failed assignments are recorded
 * in the importer's error list, which GetErrors exposes.
 */
using Dalrabex.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Dalrabex.Common
{
    public class CsvToObjectMapper
    {
        /// <summary>
        /// One importer per mapper, so errors from repeated MapCsvToObjects calls accumulate in the
        /// same list.
        /// </summary>
        private readonly ObjectImporter _importer;
        public CsvToObjectMapper()
        {
            _importer = new ObjectImporter();
        }
        public List<object> MapCsvToObjects(string csvFilePath, Type rootType)
        {
            string[] lines = File.ReadAllLines(csvFilePath, Encoding.UTF8);

            // Only a one-line or empty file is rejected; a file with 2 or 3 lines passes and
            // returns an empty list.
            if (lines.Length < 2)
                throw new InvalidOperationException("CSV must contain at least 2 rows (headers + ids).");

            var headerCols = lines[0].Split(';');        // ŘÁDEK 1 = cesty (hlavičky)
                                                         // IDs = lines[1] a popisy = lines[2] nepoužíváme – ID je už součást Path

            var results = new List<object>();

            for (int i = 3; i < lines.Length; i++)       // DATA rows začínají na řádku 4
            {
                if (string.IsNullOrWhiteSpace(lines[i]))
                    continue;

                // Cells are split on every ';'. Only the first min(header count, cell count)
                // columns are mapped, so a short row leaves the remaining properties untouched.
                var valueCols = lines[i].Split(';');

                // vytvoříme root instanci
                object obj = Activator.CreateInstance(rootType);

                // MAPUJEME podle PATH → PropertyPath + ID
                for (int c = 0; c < headerCols.Length && c < valueCols.Length; c++)
                {
                    string path = headerCols[c].Trim();
                    // Columns with an empty header are skipped even when the row has a value
                    // there.
                    if (string.IsNullOrEmpty(path))
                        continue;

                    string rawValue = valueCols[c].Trim();

                    string err;
                    bool ok = _importer.SetValueByPath(obj, path, rawValue, out err);

                    if (!ok)
                    {
                        // i + 1 gives the 1-based file row, e.g. lines[3] is reported as Row 4.
                        // The object is still added to the results with whatever values were set.
                        _importer.Errors.Add($"Row {i + 1} Col {c + 1} ({path}): {err}");
                    }
                }

                results.Add(obj);
            }

            return results;
        }


        /// <summary>
        /// Returns the importer's Errors list, the same one MapCsvToObjects appends to.
        /// </summary>
        public List<string> GetErrors()
        {
            return _importer.Errors;
        }

    }
}
