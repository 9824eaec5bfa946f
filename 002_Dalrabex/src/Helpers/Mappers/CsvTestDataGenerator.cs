/*
 * Writes a sample CSV for type T and prints that type's column-to-XML-path map to the console. The
 * column names come from CsvXsdMapGenerator.Generate<T>(). Generate writes a header line, a line
 * of empty cells and rowCount data lines. GenerateSampleValue fills each cell from the lower-cased
 * column name, and the first matching rule wins; it hands dates, amounts and birth numbers to
 * small helpers. Every random value except the GUIDs comes from one shared, fixed-seed Random, so
 * the same sequence of calls yields the same names, dates and amounts within a given runtime.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Dalrabex.Helpers.Mappers;

namespace Dalrabex.Helpers.Mappers
{
    public static class CsvTestDataGenerator
    {
        /// <summary>
        /// The seed is fixed at 1234 and the field is static, so every value drawn depends on how
        /// many draws came before it, across all Generate calls in the process.
        /// </summary>
        private static readonly Random _rnd = new Random(1234);

        //-------------------------------------------------------------
        // STATIC NAME POOLS
        //-------------------------------------------------------------
        private static readonly string[] SampleNames =
        {
            "Pavel", "Jan", "Petr", "Martin", "Karel"
        };

        /// <summary>
        /// Surnames are drawn with _rnd.Next(5), separately from first names, so any name can pair
        /// with any surname.
        /// </summary>
        private static readonly string[] SampleSurnames =
        {
            "Novak", "Svoboda", "Dvorak", "Prochazka", "Cerny"
        };

        //-------------------------------------------------------------
        // GENEROVÁNÍ TESTOVACÍHO CSV
        //-------------------------------------------------------------
        public static void Generate<T>(string rootName, string csvFile, int rowCount = 1)
        {
            // The map keys become the CSV column names. The values, the XML paths, are used only
            // by the console printout at the end.
            var headerMap = CsvXsdMapGenerator.Generate<T>();

            // The keys are copied once so that the header line and every data row list the columns
            // in the same order.
            var headers = headerMap.Keys.ToList();

            // Code page 852 is not built into .NET Core and later. There it needs
            // CodePagesEncodingProvider to be registered first, or this call throws.
            var enc = Encoding.GetEncoding(852);

            // Passing false for append overwrites any existing file at csvFile.
            using (var writer = new StreamWriter(csvFile, false, enc))
            {
                // Write header + one empty line
                writer.WriteLine(string.Join(",", headers));
                // Holds one empty cell per column, so three headers give ",,". A single header
                // gives a blank line.
                writer.WriteLine(string.Join(",", headers.Select(h => "")));

                // A rowCount of zero or less writes only the header line and the empty line.
                for (var i = 0; i < rowCount; i++)
                {
                    // ToList runs the lambda right away, so each row gets the current i. rowIndex
                    // only reaches GenerateFormId, which does not use it.
                    var rowValues = headers.Select(h => GenerateSampleValue(h, i)).ToList();
                    // Values are joined with bare commas and nothing is quoted. This only holds up
                    // because every generator here returns text with no commas.
                    writer.WriteLine(string.Join(",", rowValues));
                }
            }

            // Runs after the writer is disposed and prints the entries in the same key order as
            // the CSV header.
            PrintMapper(headerMap);
        }

        //-------------------------------------------------------------
        // Tisk mapy přesně tak, jak ji vrací Generate()
        //-------------------------------------------------------------
        private static void PrintMapper(Dictionary<string, string> map)
        {
            Console.WriteLine("=== BuildHeaderMap ===");
            // Each entry is printed in the same collection-initializer form that the
            // BuildHeaderMap methods use, e.g. { "a_b", "A.B" },.
            foreach (var kv in map)
                Console.WriteLine("{ \"" + kv.Key + "\", \"" + kv.Value + "\" },");
        }

        //-------------------------------------------------------------
        // FORM_IDFORMULARE — unikátní UUID na řádek
        //-------------------------------------------------------------
        private static string GenerateFormId(int index)
        {
            // Every call returns a new random GUID, so each row gets its own form id whatever
            // index is passed.
            return Guid.NewGuid().ToString();
        }

        //-------------------------------------------------------------
        // SAMPLE VALUE GENERATOR
        //-------------------------------------------------------------
        private static string GenerateSampleValue(string column, int rowIndex)
        {
            // After lower-casing, the rules below are substring tests run in order, and the first
            // match wins. For example, "soucetzakladupojistneho" fails every earlier rule and hits
            // "zaklad" in rule 12, so it gets an amount. A name containing both "datum" and "typ"
            // gets a date, because rule 9 runs before rule 11. Rule 4 still catches names ending
            // in "idformulare" without the underscore. Any column matching no rule gets "1".
            column = column.ToLower();

            //----------------------------------------------------------
            // 1) FORM IDFORMULARE → GUID
            //----------------------------------------------------------
            if (column.Contains("form_id")
                || column.EndsWith("_idformulare"))
                return GenerateFormId(rowIndex);

            //----------------------------------------------------------
            // 2) GUID pole
            //----------------------------------------------------------
            if (column.Contains("guid"))
                return Guid.NewGuid().ToString();

            //----------------------------------------------------------
            // 3) IdPodaní → GUID
            //----------------------------------------------------------
            if (column.Contains("idpodani"))
                return Guid.NewGuid().ToString();

            //----------------------------------------------------------
            // 4) ID formuláře → GUID
            //----------------------------------------------------------
            if (column.EndsWith("idformulare"))
                return Guid.NewGuid().ToString();

            //----------------------------------------------------------
            // 5) Rodné číslo
            //----------------------------------------------------------
            if (column.Contains("rodne"))
                return GenerateRodneCislo();

            //----------------------------------------------------------
            // 6) IČO (fixní validní)
            //----------------------------------------------------------
            if (column.Contains("ico"))
                return "12345678";

            //----------------------------------------------------------
            // 7) Jméno
            //----------------------------------------------------------
            if (column.Contains("jmeno"))
                return SampleNames[_rnd.Next(SampleNames.Length)];

            //----------------------------------------------------------
            // 8) Přijmení
            //----------------------------------------------------------
            if (column.Contains("prijmeni"))
                return SampleSurnames[_rnd.Next(SampleSurnames.Length)];

            //----------------------------------------------------------
            // 9) Datumy
            //----------------------------------------------------------
            if (column.Contains("datum")
                || column.Contains("pojisteniod"))
                return GenerateDate();

            //----------------------------------------------------------
            // 10) Bool
            //----------------------------------------------------------
            if (column.Contains("evidovano")
                || column.Contains("boolean")
                || column.Contains("bool"))
                return "true";

            //----------------------------------------------------------
            // 11) Typ — R/I/S
            //----------------------------------------------------------
            if (column.Contains("typ"))
                return "R"; // možno souvislost se schématem

            //----------------------------------------------------------
            // 12) Částky, mzdy, základ
            //----------------------------------------------------------
            if (column.Contains("castka")
                || column.Contains("vz")
                || column.Contains("mzda")
                || column.Contains("zaklad"))
                return GenerateMoney();

            //----------------------------------------------------------
            // 13) Stát — KodStatu, KodObce
            //----------------------------------------------------------
            if (column.Contains("kodobce"))
                return "554782"; // Ostrava

            if (column.Contains("kodstatu"))
                return "203"; // CZE

            //----------------------------------------------------------
            // 14) IK MPSV, ID PPV
            //----------------------------------------------------------
            if (column.Contains("ikmpsv"))
                return "1234567890";

            // Next(100, 999) excludes its upper bound, so the values run from "PPV100" to
            // "PPV998".
            if (column.Contains("idppv"))
                return "PPV" + _rnd.Next(100, 999);

            //----------------------------------------------------------
            // 15) Debug fallback — vždy nenulové
            //----------------------------------------------------------
            return "1";
        }

        //-------------------------------------------------------------
        // DATUM (nejčastější problém se schématem)
        //-------------------------------------------------------------
        private static string GenerateDate()
        {
            // The start date is shifted by Next(1500), i.e. 0 to 1499 days, about four years of
            // possible dates, and formatted as yyyy-MM-dd.
            var d = new DateTime(2020, 1, 1);
            return d.AddDays(_rnd.Next(1500)).ToString("yyyy-MM-dd");
        }

        //-------------------------------------------------------------
        // CASTKA (XSD často očekává celé číslo)
        //-------------------------------------------------------------
        private static string GenerateMoney()
        {
            // Returns a whole number from 20000 to 59999; the upper bound is exclusive, and no
            // decimal part is produced.
            return _rnd.Next(20000, 60000).ToString();
        }

        //-------------------------------------------------------------
        // RODNE CISLO
        //-------------------------------------------------------------
        private static string GenerateRodneCislo()
        {
            // The upper bounds are exclusive, so year is 70–98, month 1–11, day 1–27 and the
            // suffix 1000–9998. For example, 85, 3, 7 and 4821 format as "850307/4821".
            var year = _rnd.Next(70, 99);
            var month = _rnd.Next(1, 12);
            var day = _rnd.Next(1, 28);
            var last = _rnd.Next(1000, 9999);
            return $"{year:00}{month:00}{day:00}/{last}";
        }
    }
}
