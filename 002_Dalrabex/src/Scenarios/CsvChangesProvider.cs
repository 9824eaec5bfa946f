/*
 * Loads a two-column CSV of XML paths and flags and answers whether a path was marked changed.
 * Load reads and discards the header and keeps each path whose second column is exactly '1' in a
 * case-insensitive set. It then builds the provider around that set. The public constructor gives
 * an empty set, for which IsChanged returns false for every path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalrabex.Logging;

namespace Dalrabex.Scenarios
{
    /// <summary>
    /// Provides information about which XML paths were changed in this import.
    /// Backed by CSV produced by ChangesTracker.
    /// </summary>
    public sealed class CsvChangesProvider : IChangesProvider
    {
        private readonly HashSet<string> _changedPaths;

        private CsvChangesProvider(HashSet<string> changedPaths)
        {
            _changedPaths = changedPaths;
        }

        public CsvChangesProvider()
            : this(new HashSet<string>(StringComparer.OrdinalIgnoreCase))
        {
        }

        /// <summary>
        /// Loads CSV file with format: path;isChanged
        /// </summary>
        public static CsvChangesProvider Load(
            string csvPath,
            char delimiter = ';',
            int encoding = 65001)
        {
            // Whitespace-only paths also raise ArgumentNullException.
            if (string.IsNullOrWhiteSpace(csvPath))
                throw new ArgumentNullException(nameof(csvPath));

            if (!File.Exists(csvPath))
                throw new FileNotFoundException("Changes CSV not found", csvPath);

            var changed = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            // The encoding argument is a code page number; the default 65001 is UTF-8.
            using (var sr = new StreamReader(csvPath, Encoding.GetEncoding(encoding)))
            {
                string header = sr.ReadLine();
                if (header == null)
                    throw new InvalidDataException("Changes CSV is empty");

                int line = 1;
                while (!sr.EndOfStream)
                {
                    line++;
                    string raw = sr.ReadLine();
                    if (string.IsNullOrWhiteSpace(raw))
                        continue;

                    string[] parts = raw.Split(delimiter);
                    // Columns beyond the second are ignored.
                    if (parts.Length < 2)
                    {
                        Logger.Warn($"Changes CSV line {line} ignored (invalid format): {raw}");
                        continue;
                    }

                    string path = parts[0].Trim();
                    string flag = parts[1].Trim();

                    if (string.IsNullOrEmpty(path))
                        continue;

                    // Only a trimmed '1' marks a change; '0', 'true' or 'yes' leave the path out.
                    // Repeated paths collapse into one entry in the set.
                    if (flag == "1")
                        changed.Add(path);
                }
            }

            Logger.Info($"Changes CSV loaded, changed paths count = {changed.Count}");

            return new CsvChangesProvider(changed);
        }

        public bool IsChanged(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return false;

            return _changedPaths.Contains(path);
        }
    }
}
