/*
 * Builds semicolon-separated CSV template files from parsed XSD element structures. For each root
 * element it writes one main file, with every non-list element as a column, and one extra file per
 * list element, whose columns are that list's descendants. Every file has the same six rows: the
 * element paths, the XSD ids, the descriptions, then three empty data rows sized to the column
 * count. GenerateTemplates drives the whole process. CollectSubtree flattens each list subtree,
 * and WriteCsvTemplate writes each file into the folder set by the constructor.
 */
using Dalrabex.Helpers;
using Dalrabex.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Dalrabex.Common
{
    public class CsvTemplateGenerator
    {
        /// <summary>
        /// Target folder; every output file name is built by combining it with the root name and,
        /// for list files, the list name.
        /// </summary>
        private readonly string _outFolder;
        /// <summary>
        /// Creates the folder at construction time, including any missing parent folders, so later
        /// File.WriteAllText calls have a directory to write into.
        /// </summary>
        public CsvTemplateGenerator(string outFolder)
        {
            _outFolder = outFolder;

            if (!Directory.Exists(_outFolder))
            {
                Directory.CreateDirectory(_outFolder);
                Logger.Info($"Vytvořena složka CSV: {outFolder}");
            }
        }
        /// <summary>
        /// Each key is a root element name and becomes the file name prefix. Its element list sets
        /// the column order, so the same order appears in all three header rows.
        /// </summary>
        public void GenerateTemplates(
         Dictionary<string, List<XsdElementInfo>> structures)
        {
            Logger.Info($"=== CSV generátor: start ===");

            foreach (var kv in structures)
            {
                var rootElement = kv.Key;
                var elements = kv.Value;
                Logger.Info($"Generuji CSV pro kořen '{rootElement}'");

                // 1) hlavní CSV – sekvence
                var colsMain = new StringBuilder();
                var idsMain = new StringBuilder();
                var descMain = new StringBuilder();

                // A separator goes before every column except the first, so the path, id and
                // description rows always have the same number of fields.
                bool first = true;

                for (int i = 0; i < elements.Count; i++)
                {
                    var e = elements[i];

                    // Every element with IsList set is left out of the main file, because its
                    // contents go to a separate list file below.
                    bool isListHeader = IsTopLevelListNode(e, rootElement);
                    if (isListHeader)
                    {
                        continue;
                    }

                    if (!first)
                    {
                        colsMain.Append(";");
                        idsMain.Append(";");
                        descMain.Append(";");
                    }
                    first = false;

                    colsMain.Append(e.Path);
                    idsMain.Append(string.IsNullOrEmpty(e.XsdId) ? "" : e.XsdId);
                    // Ids are appended as they are, while descriptions go through Quote because
                    // free text can contain the separator or line breaks.
                    descMain.Append(string.IsNullOrEmpty(e.Description) ? "" : Quote(e.Description));
                }

                string mainCsv = Path.Combine(_outFolder, rootElement + ".csv");

                // The column count uses the same IsTopLevelListNode filter as the loop above, so
                // it equals the number of columns actually appended.
                WriteCsvTemplate(
                    mainCsv,
                    colsMain.ToString(),
                    idsMain.ToString(),
                    descMain.ToString(),
                    elements.Count(n => !IsTopLevelListNode(n, rootElement))
                );

                // 2) seznamy
                var repeatedLists = new List<XsdElementInfo>();
                foreach (var el in elements)
                {
                    if (el.IsList)
                    {
                        Logger.Info($"  - nalezen seznam: {el.Path}");
                        repeatedLists.Add(el);
                    }
                }

                foreach (var lstElm in repeatedLists)
                {
                    var lstName = lstElm.Name;
                    // For root "R" and list "L" the file is R_L.csv, written next to R.csv.
                    var lstCsv = Path.Combine(_outFolder, rootElement + "_" + lstName + ".csv");

                    var subelements = new List<XsdElementInfo>();
                    // The list element itself is not a column; only its descendants are, each node
                    // before its own children.
                    CollectSubtree(lstElm, subelements);

                    var colsList = new StringBuilder();
                    var idsList = new StringBuilder();
                    var descList = new StringBuilder();

                    bool first2 = true;

                    foreach (var ch in subelements)
                    {
                        if (!first2)
                        {
                            colsList.Append(";");
                            idsList.Append(";");
                            descList.Append(";");
                        }
                        first2 = false;

                        colsList.Append(ch.Path);
                        idsList.Append(string.IsNullOrEmpty(ch.XsdId) ? "" : ch.XsdId);
                        descList.Append(string.IsNullOrEmpty(ch.Description) ? "" : Quote(ch.Description));
                    }

                    WriteCsvTemplate(
                        lstCsv,
                        colsList.ToString(),
                        idsList.ToString(),
                        descList.ToString(),
                        subelements.Count
                    );


                    Logger.Info($"  - vygenerováno CSV pro seznam: {lstCsv}");
                }
            }

            Logger.Info($"=== CSV generátor: hotovo ===");
        }

        /// <summary>
        /// Returns true for every list element; the root argument does not change the result.
        /// </summary>
        private static bool IsTopLevelListNode(XsdElementInfo n, string root)
        {
            if (!n.IsList) return false;

            return true;
        }

        // text se středníkem, uvozovkou nebo koncem řádku do uvozovek
        private static string Quote(string text)
        {
            // Example: a;b becomes "a;b", and say "hi" becomes "say ""hi""" with inner quotes
            // doubled; text without these characters is returned unchanged.
            return text.IndexOfAny(new[] { ';', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Starts from the children, so the list node itself never ends up in outCols.
        /// </summary>
        private void CollectSubtree(XsdElementInfo node,
                                    List<XsdElementInfo> outCols)
        {
            foreach (var ch in node.Children)
                CollectSubtreeRecursive(ch, outCols);
        }

        /// <summary>
        /// Pre-order walk: for a list with children A (which has child A1) and B, the output is A,
        /// A1, B.
        /// </summary>
        private void CollectSubtreeRecursive(XsdElementInfo node,
                                             List<XsdElementInfo> outCols)
        {
            outCols.Add(node);
            foreach (var ch in node.Children)
                CollectSubtreeRecursive(ch, outCols);
        }

        private void WriteCsvTemplate(string filePath,
                              string headerRow,
                              string idRow,
                              string description,
                              int expectedColumns)
        {
            Logger.Info($"  -> vytvářím CSV: {filePath}");

            var sb = new StringBuilder();

            // Row 1: hlavičky
            sb.AppendLine(headerRow);

            // Row 2: IDs
            sb.AppendLine(idRow);

            // Row 3: Description
            sb.AppendLine(description);

            // Rows 4–6: Data rows
            for (int i = 0; i < 3; i++)
            {
                // Each data row holds expectedColumns - 1 separators, so it has the right number
                // of empty cells. For example, 4 columns give ";;;", while 0 or 1 columns give an
                // empty line.
                if (expectedColumns <= 0)
                {
                    sb.AppendLine();
                }
                else if (expectedColumns == 1)
                {
                    sb.AppendLine("");
                }
                else
                {
                    sb.AppendLine(new string(';', expectedColumns - 1));
                }
            }

            // Encoding.UTF8 makes File.WriteAllText write a byte order mark first, and any
            // existing file at the path is overwritten.
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
            Console.WriteLine("Wrote CSV template: " + filePath);
        }



    }
}
