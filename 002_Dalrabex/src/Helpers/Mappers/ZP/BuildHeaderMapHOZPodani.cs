/*
 * Returns a fixed, case-insensitive map from CSV header names to dotted XML paths. Top-level
 * filing fields map to themselves, and employer fields map under identifikaceZamestnavatele. Each
 * call builds a new dictionary, so callers can change it without affecting other callers.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.ZP
{
    public class BuildHeaderMapHOZPodani
    {
        private static Dictionary<string, string> _headerMap;

        private static Configuration _configuration = new Configuration();

        /// <summary>
        /// Several short CSV names map to longer XML names; for example, "ulice" maps to
        /// adresaPlatceUlice. Callers therefore need this map and cannot use the CSV header as the
        /// element name.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // With OrdinalIgnoreCase, a header written as "ULICE" or "Ulice" finds the same entry.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                // ModelHZPodaniOSVCXml



                // === Podání ===
                { "identifikacePredmetuPodaniText", "identifikacePredmetuPodaniText" },
                { "identifikacePredmetuPodaniKod", "identifikacePredmetuPodaniKod" },
                { "interniIdentifikacePodaniPodavatele", "interniIdentifikacePodaniPodavatele" },
                // Kod pojišťovny pro HO (kódy pojišťoven)
                { "kodZdravotniPojistovny", "kodZdravotniPojistovny" },
                // Zaměstnavatel
                { "identifikacniCisloPlatce", "identifikaceZamestnavatele.identifikacniCisloPlatce" },
                { "nazevPlatce", "identifikaceZamestnavatele.nazevPlatce" },
                // Adresa zaměstnavatele
                { "ulice", "identifikaceZamestnavatele.adresaPlatceUlice" },
                { "cisloDomu", "identifikaceZamestnavatele.adresaPlatceCisloPopisneOrientacni" },
                { "psc", "identifikaceZamestnavatele.adresaPlatcePsc" },
                { "obec", "identifikaceZamestnavatele.adresaPlatceObec" },
                { "telefon", "identifikaceZamestnavatele.adresaPlatceTelefon" }
                // změny zaměstnanců (seznamZmenZamestnancu) jsou ve 2. CSV: sloupce = cesty v položce (kodzmeny, datumZmeny, ...)

            };
        }
    }
}
