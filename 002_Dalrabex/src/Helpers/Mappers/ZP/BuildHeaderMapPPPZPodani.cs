/*
 * Returns a fixed, case-insensitive map from CSV header names to dotted XML paths. It has the same
 * eleven entries as the HO map, plus typPrehledu at the top level and five payment fields under
 * udajePlatby, seventeen entries in all. Each call builds a new dictionary.
 */
using System;
using System.Collections.Generic;


namespace Dalrabex.Helpers.Mappers.ZP
{
    /// <summary>
    /// Mapa hlaviček CSV na XML cesty pro podání PPP a ZP.
    /// </summary>
    public class BuildHeaderMapPPPZPodani
    {
        private static Dictionary<string, string> _headerMap;

        private static Configuration _configuration = new Configuration();

        /// <summary>
        /// Mapper spolecny pro PPP i ZP.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // The collection initializer calls Add. If two keys differ only in case, the
            // case-insensitive comparer treats them as equal and the call throws
            // ArgumentException.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                // ModelHZPodaniOSVCXml



                // === Podání ===
                { "identifikacePredmetuPodaniText", "identifikacePredmetuPodaniText" },
                { "identifikacePredmetuPodaniKod", "identifikacePredmetuPodaniKod" },
                { "interniIdentifikacePodaniPodavatele", "interniIdentifikacePodaniPodavatele" },
                // Kod pojišťovny pro HO (kódy pojišťoven)
                { "kodZdravotniPojistovny", "kodZdravotniPojistovny" },
                { "typPrehledu", "typPrehledu" },
                // Zaměstnavatel
                { "identifikacniCisloPlatce", "identifikaceZamestnavatele.identifikacniCisloPlatce" },
                { "nazevPlatce", "identifikaceZamestnavatele.nazevPlatce" },
                // Adresa zaměstnavatele
                { "ulice", "identifikaceZamestnavatele.adresaPlatceUlice" },
                { "cisloDomu", "identifikaceZamestnavatele.adresaPlatceCisloPopisneOrientacni" },
                { "psc", "identifikaceZamestnavatele.adresaPlatcePsc" },
                { "obec", "identifikaceZamestnavatele.adresaPlatceObec" },
                { "telefon", "identifikaceZamestnavatele.adresaPlatceTelefon" },
                // Údaje o platbě
                { "mesicHlaseni", "udajePlatby.mesicHlaseni" },
                { "rokHlaseni", "udajePlatby.rokHlaseni" },
                { "pocetZamestnancu", "udajePlatby.pocetZamestnancu" },
                { "soucetZakladuPojistneho", "udajePlatby.soucetZakladuPojistneho" },
                { "soucetPojistneho", "udajePlatby.soucetPojistneho" }

            };
        }
    }
}
