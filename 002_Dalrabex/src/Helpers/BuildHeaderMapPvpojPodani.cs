/*
 * Builds the lookup that turns short PVPOJ/PODANI header keys into dotted XML paths. Each dot
 * steps into a child element, so aObec leads to prehled.zamestnavatel.adresa.obec, and the one
 * undotted entry, partialAccept, sits at the root. BuildHeaderMap creates a new dictionary on
 * every call, stores it in the static _headerMap field and returns that same instance. A later
 * call therefore replaces what the field holds, while earlier callers keep their own reference.
 * SaveToMapFile writes any such map out as one key=value line per entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Dalrabex.Logging;


namespace Dalrabex.Helpers
{
    /// <summary>
    /// Helper for building header map of the XML keys and values for PVPOJ / PODANI.
    /// - case-insensitive dictionary
    /// </summary>
    public static class BuildHeaderMapPvpojPodani
    {
        // Case-insensitive map: key -> XML path
        private static Dictionary<string, string> _headerMap;

        /// <summary>
        /// Builds the full header map for PVPOJ / PODANI.
        /// Pozn.: reference na DataObject se už neřeší, mapping věnujeme čistě na XML pole/atributy.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // OrdinalIgnoreCase makes lookups ignore case, so "IC", "Ic" and "ic" all return
            // prehled.zamestnavatel.IC. The collection initializer calls Add for each pair, so two
            // keys differing only in case would throw ArgumentException here at run time instead
            // of overwriting each other.
            _headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                // root
                {"partialAccept", "partialAccept"},

                // SENDER / komunikace
                {"emlNot",        "SENDER.EmailNotifikace"},
                {"iRpt",          "SENDER.ISDSreport"},
                {"verPtk",        "SENDER.VerzeProtokolu"},

                // přehled: verze a období 
                { "verPr",      "prehled.verze" },
                { "mesic",      "prehled.obdobi.mesic" },
                { "rok",        "prehled.obdobi.rok" },

                // přehled: okres 
                { "kodOSSZ",    "prehled.okres.kodOSSZ" },
                { "nazOSSZ",    "prehled.okres.nazevOSSZ" },

                // zaměstnavatel 
                { "nazZtl",     "prehled.zamestnavatel.nazev" },
                { "ic",         "prehled.zamestnavatel.IC" },
                { "vs",         "prehled.zamestnavatel.vs" },
                { "zPob",       "prehled.zamestnavatel.adresa.pobyt" },
                { "aUlice",     "prehled.zamestnavatel.adresa.ulice" },
                { "aCp",        "prehled.zamestnavatel.adresa.cisloDomu" },
                { "aObec",      "prehled.zamestnavatel.adresa.obec" },
                { "aPSC",       "prehled.zamestnavatel.adresa.PSC" },
                { "aStat",      "prehled.zamestnavatel.adresa.stat" },

                // pojistné – zaměstnavatel (A/B/C + součty)
                { "zaklA",      "prehled.pojistne.zakladZamestnavateleA" },
                { "pojA",       "prehled.pojistne.pojistneZamestnavateleA" },
                { "zaklB",      "prehled.pojistne.zakladZamestnavateleB" },
                { "pojB",       "prehled.pojistne.pojistneZamestnavateleB" },
                { "zaklC",      "prehled.pojistne.zakladZamestnavateleC" },
                { "pojC",       "prehled.pojistne.pojistneZamestnavateleC" },
                { "pojZtl",     "prehled.pojistne.pojistneZamestnavateleCelkem" },
                { "pojZmc",     "prehled.pojistne.pojistneZamestnance" },
                { "pojCelk",    "prehled.pojistne.pojistneCelkem" },

                // sleva zaměstnavatele 
                { "slZtlPoc",   "prehled.slevaZamestnavatele.pocetZamestnancu" },
                { "slZtlZakl",  "prehled.slevaZamestnavatele.uhrnVymerovacichZakladu" },
                { "slZtlSl",    "prehled.slevaZamestnavatele.pojistneSleva" }, 

                // sleva zaměstnance 
                { "slZmcPoc",   "prehled.slevyZamestnancu.pocetZamestnancu" },
                { "slZmcZakl",  "prehled.slevyZamestnancu.uhrnVymerovacichZakladu" },
                { "slZmcSl",    "prehled.slevyZamestnancu.pojistneSleva" },

                // platby
                { "pojUhr",     "prehled.pojistneUhrada" },
                { "ucet",       "prehled.platebniUdaje.bankaCisloUctu" }, 

                // pracovník 
                { "prPrij",     "prehled.pracovnik.prijmeni" },
                { "prJmen",     "prehled.pracovnik.jmeno" },
                { "prTlf",      "prehled.pracovnik.telefon" },
                { "prEml",      "prehled.pracovnik.email" },

                // meta 
                { "datVyp",     "prehled.datumVyplneni" },
                { "typPr",      "prehled.typPrehledu" },
                { "corr",       "prehled.corrIDStorna" },
                { "pozn",       "prehled.poznamka" }
            };

            // The returned dictionary is the object held in _headerMap, not a copy, so entries a
            // caller adds or removes are also seen through the field until the next BuildHeaderMap
            // call replaces it.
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
            // append: false truncates an existing file, so the file ends up holding only this map;
            // leaving the using block disposes the writer, which flushes the buffered lines.
            using (var writer = new StreamWriter(filePath, append: false, encoding))
            {
                // Lines come out in the dictionary's enumeration order with no sorting, and keys
                // and values are written verbatim, so a '=' or a line break inside a value is not
                // escaped.
                foreach (var kv in headerMap)
                    writer.WriteLine($"{kv.Key}={kv.Value}");
            }
        }

        private static Configuration _configuration = new Configuration();
    }
}
