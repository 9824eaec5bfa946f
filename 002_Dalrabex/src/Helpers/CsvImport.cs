/*
 * Reads delimited text files into form objects. In every layout the first non-blank line holds the
 * column keys and the second holds descriptions or property IDs; data starts at the third.
 * ImportRows is the shared loop for the main-file, attachment, employee-list and REGZEC imports:
 * for each data row it first runs an optional callback that can start a new target, then hands
 * every cell that has a key to a setter delegate, which returns null or an error text. All errors
 * are gathered and thrown together at the end. The JMHZ route works differently: LoadGenericCsv
 * turns cells into ImportValue items keyed by the second-line IDs. MergeValues and ResolvePaths
 * must run before ApplyAll, because ApplyAll skips every value whose Path is still null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dalrabex.Common;
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Common.CSSZ.PVPOJ25V2;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Common.CSSZ.REGZELDOPL25;
using Dalrabex.Common.MPSV.PoskytnutiPrijmuV1;
using Dalrabex.Common.ZP.HOZ;
using Dalrabex.Common.ZP.PPPZ;
using Dalrabex.Common.ZP.Prehled;
using Dalrabex.Helpers.Import;
using Dalrabex.Helpers.Mappers.JMHZ;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Import CSV souborů. 1. řádek: klíče sloupců (hlavičky z map), 2. řádek: popisy / ID údajů (přeskakuje se),
    /// od 3. řádku data. Oddělovač a kódování přicházejí z konfigurace.
    /// </summary>
    public static class CsvImport
    {
        /// <summary>
        /// Holds the values of one employee as grouped by LoadChildren.
        /// </summary>
        public class ZamestnanecContainer
        {
            /// <summary>
            /// This is null when the file has no GuiForm012 column, and then every value falls into
            /// a single group with a null key.
            /// </summary>
            public string EmployeeId { get; set; }
            public List<ImportValue> Values { get; set; } = new List<ImportValue>();
        }

        /// <summary>
        /// Blank and whitespace-only lines are dropped before splitting, so the row indices callers
        /// use count only non-blank lines. Cells are cut at every delimiter character, with no
        /// quoting rules.
        /// </summary>
        public static List<string[]> LoadJmhzFiles(string filePath, char delimiter, Encoding encoding)
        {
            return File.ReadAllLines(filePath, encoding)
                .Where(l => !string.IsNullOrWhiteSpace(l))
                .Select(l => l.Split(delimiter))
                .ToList();
        }

        // hlavní soubor: jeden datový řádek přes ObjectImporter
        public static void ImportMainFile(string filePath, object target, ObjectImporter importer, char delimiter, int encoding)
        {
            // With firstRowOnly set, only the first data row is read and any further rows are
            // ignored. No row callback is passed, so all cells go to the same target.
            ImportRows(filePath, delimiter, encoding, true, null, (h, v) => SetValue(importer, target, h, v));
        }

        // přílohy: každý datový řádek přes ObjectImporter
        public static void ImportAttachFile(string filePath, prehledOSVCTyp prehled, ObjectImporter importer, char delimiter, int encoding)
        {
            // Every data row is written into the same prehled object, because there is no per-row
            // callback to create a new one.
            ImportRows(filePath, delimiter, encoding, false, null, (h, v) => SetValue(importer, prehled, h, v));
        }

        public static void ImportEmployeeFile(string filePath, pvpojType pvpoj, char delimiter, int encoding)
        {
            // Each data row becomes a new item appended to pvpoj.prehled.zamestnanci, so
            // pvpoj.prehled must already exist.
            ImportList(filePath, pvpoj.prehled.zamestnanci, delimiter, encoding);
        }

        public static void ImportEmployeeFile(string filePath, PoskytnutiPrijmuRequest request, char delimiter, int encoding)
        {
            ImportList(filePath, request.prijmy, delimiter, encoding);
        }

        public static void ImportEmployeeFile(string filePath, oznameniOPojistencichZamestnavateleTyp hoz, char delimiter, int encoding)
        {
            ImportList(filePath, hoz.seznamZmenZamestnancu, delimiter, encoding);
        }

        public static void ImportMainFile_REGZEC(string filePath, regzecType regzec, ObjectImporter importer, char delimiter, int encoding)
        {
            // If the importer has no RegzecContext, the callback does nothing and rows are written
            // without starting a new employee.
            ImportMainFile_REGZEC(filePath, () => importer.RegzecContext?.StartNewEmployee(), regzec, importer, delimiter, encoding);
        }

        // každý datový řádek = nový zaměstnanec v RegzecImportContext
        public static void ImportMainFile_REGZEC(string filePath, Action startNewEmployee, regzecType regzec, ObjectImporter importer, char delimiter, int encoding)
        {
            // Headers go through MapName first. Unlike SetValue, empty values are passed on to the
            // setter as well.
            ImportRows(filePath, delimiter, encoding, false, startNewEmployee,
                (h, v) => importer.SetValueByPathRegzecSpecial(regzec, importer.MapName(h), v, out var error) ? null : error);
        }

        // položky seznamu: jeden datový řádek = jedna položka, sloupce = cesty ve položce
        private static void ImportList<T>(string filePath, List<T> list, char delimiter, int encoding) where T : new()
        {
            // A fresh ObjectImporter is used here, so headers are treated as paths directly
            // without MapName.
            var importer = new ObjectImporter();
            T item = default(T);

            // ImportRows calls the row callback before any cell of that row, so item is never the
            // default when the setter uses it. A row made only of delimiters, such as ";;;", still
            // adds an item.
            ImportRows(filePath, delimiter, encoding, false, () => { item = new T(); list.Add(item); },
                (h, v) => importer.SetValueByPath(item, h, v, out var error) ? null : error);
        }

        /// <summary>
        /// Picks the setter by the target's type and returns null on success or the error text.
        /// </summary>
        private static string SetValue(ObjectImporter importer, object target, string header, string value)
        {
            string error;

            if (target is regzeldoplType)
                return importer.SetValueByPath(target, importer.MapName(header), value, out error) ? null : error;

            // For every target except regzeldopl, an empty cell leaves the property as it was.
            if (value.Length == 0)
                return null;

            if (target is prehledOSVCTyp || target is oznameniOPojistencichZamestnavateleTyp || target is prehledPlatbyZamestnavateleTyp)
                return importer.SetValueByPathPrehledOSVC_ZP(target, header, value, out error) ? null : error;

            return importer.SetValueByPathOldVersion(target, header, value, out error) ? null : error;
        }

        private static void ImportRows(string filePath, char delimiter, int encoding, bool firstRowOnly,
            Action startRow, Func<string, string, string> setValue)
        {
            // encoding is a code-page number, for example 65001 for UTF-8.
            var lines = LoadJmhzFiles(filePath, delimiter, Encoding.GetEncoding(encoding));
            var errors = new List<string>();

            // Data rows start at index 2. With 5 lines, rows 2, 3 and 4 are read, or only row 2
            // when firstRowOnly is set. With fewer than 3 lines nothing is read and no error is
            // raised.
            for (int r = 2; r < lines.Count && !(firstRowOnly && r > 2); r++)
            {
                startRow?.Invoke();

                // Only columns present in both the header and the row are read. Extra cells beyond
                // the header are ignored, and a short row leaves its missing columns untouched.
                for (int c = 0; c < lines[0].Length && c < lines[r].Length; c++)
                {
                    // Strips U+FEFF so that a byte-order mark surviving the read does not alter
                    // the first key.
                    var header = lines[0][c].Replace("\uFEFF", "").Trim();
                    var value = lines[r][c].Trim();

                    if (header.Length == 0)
                        continue;

                    var error = setValue(header, value);
                    // r + 1 counts non-blank lines only. For example, r = 2 gives "Řádek 3", which
                    // can differ from the file's line number when blank lines were dropped.
                    if (error != null)
                        errors.Add($"Řádek {r + 1}, sloupec {header} = '{value}': {error}");
                }
            }

            // Values set before the throw stay in the target.
            if (errors.Count > 0)
                throw new Exception("Chyby při importu souboru " + filePath + ":" + Environment.NewLine +
                                    string.Join(Environment.NewLine, errors));
        }

        // ---------------- JMHZ: hodnoty podle ID údajů (2. řádek souboru) ----------------

        public static List<ImportValue> LoadGenericCsv(string filePath, char delimiter, int encoding)
        {
            // Creates one ImportValue per cell that has both a non-blank ID in the second line and
            // a non-blank value. The GuiForm012 and Form cells themselves are included if their ID
            // cell is non-blank.
            var result = new List<ImportValue>();
            var lines = LoadJmhzFiles(filePath, delimiter, Encoding.GetEncoding(encoding));
            if (lines.Count < 3)
                return result;

            // Keys are matched exactly after trimming. A missing column gives -1, which leads to a
            // null EmployeeId or an Unknown FormType below.
            int iGui = Array.FindIndex(lines[0], h => h.Trim() == "GuiForm012");
            int iForm = Array.FindIndex(lines[0], h => h.Trim() == "Form");

            for (int r = 2; r < lines.Count; r++)
            {
                var row = lines[r];
                for (int c = 0; c < row.Length && c < lines[1].Length; c++)
                {
                    if (string.IsNullOrWhiteSpace(lines[1][c]) || string.IsNullOrWhiteSpace(row[c]))
                        continue;

                    result.Add(new ImportValue
                    {
                        EmployeeId = iGui >= 0 && iGui < row.Length ? row[iGui].Trim() : null,
                        FormType = iForm >= 0 && iForm < row.Length ? Program.ParseFormType(row[iForm].Trim()) : Enums.JmhzFormType.Unknown,
                        PropertyId = lines[1][c].Trim(),
                        Value = row[c].Trim(),
                        Source = Path.GetFileName(filePath)
                    });
                }
            }

            return result;
        }

        public static List<EmployeeDataCsv> LoadMh2(string filePath, char delimiter, int encoding)
        {
            var lines = LoadJmhzFiles(filePath, delimiter, Encoding.GetEncoding(encoding));
            if (lines.Count == 0)
                return new List<EmployeeDataCsv>();
            int iZamec = Array.FindIndex(lines[0], h => h.Trim() == "Zamec");
            int iGui = Array.FindIndex(lines[0], h => h.Trim() == "GuiForm012");

            // Produces one entry per data row, even when both columns are missing and both fields
            // stay null. Files with at most two lines give an empty list.
            return lines.Skip(2)
                .Select(row => new EmployeeDataCsv
                {
                    Zamec = iZamec >= 0 && iZamec < row.Length ? row[iZamec].Trim() : null,
                    EmployeeId = iGui >= 0 && iGui < row.Length ? row[iGui].Trim() : null
                })
                .ToList();
        }

        // MH4: hodnoty dětí seskupené podle zaměstnance
        public static List<ZamestnanecContainer> LoadChildren(string filePath, char delimiter, int encoding)
        {
            // Groups come out in the order each employee first appears.
            return LoadGenericCsv(filePath, delimiter, encoding)
                .GroupBy(v => v.EmployeeId)
                .Select(g => new ZamestnanecContainer { EmployeeId = g.Key, Values = g.ToList() })
                .ToList();
        }

        // pozdější hodnota téhož údaje u téhož zaměstnance přepíše dřívější
        public static List<ImportValue> MergeValues(List<ImportValue> values)
        {
            // Example: (E1,P,"a"), (E2,P,"x"), (E1,P,"b") becomes (E1,P,"b"), (E2,P,"x"). The kept
            // item is the last in list order but sits at its key's first position. FormType and
            // Source do not take part in the key.
            return values
                .GroupBy(v => (v.EmployeeId, v.PropertyId))
                .Select(g => g.Last())
                .ToList();
        }

        public static void ResolvePaths(List<ImportValue> values, PropertyIdPathResolver resolver)
        {
            // Overwrites every Path. A null result from the resolver makes ApplyAll skip that
            // value.
            foreach (var v in values)
                v.Path = resolver.Resolve(v.PropertyId);
        }

        /// <summary>
        /// Values are applied in list order to the single jmhz object. Only Path decides where a
        /// value lands; EmployeeId appears only in the warning. A failed value is logged and the
        /// loop goes on.
        /// </summary>
        public static void ApplyAll(jmhzType jmhz, List<ImportValue> values, ObjectImporter importer)
        {
            foreach (var v in values.Where(x => x.Path != null))
            {
                if (!importer.SetValueByPathJmhz(jmhz, v.Path, v.Value, out var error))
                    Logger.Warn($"JMHZ {v.PropertyId} ({v.EmployeeId}) → {v.Path}: {error}");
            }
        }
    }
}
