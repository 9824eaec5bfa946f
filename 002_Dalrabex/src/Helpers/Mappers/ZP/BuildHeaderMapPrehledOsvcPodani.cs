/*
 * Supplies two lookup tables that translate flat column names into dotted target paths: one for
 * the main overview fields and one for its attachments. Both methods build a new dictionary on
 * every call, so a caller can change its copy without affecting later calls. Keys compare
 * ordinally and case-insensitively, so "IC" and "ic" both resolve to "pojistenec.ic". Some keys
 * already contain dots, so a lookup must use the whole header name.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.ZP
{
    public class BuildHeaderMapPrehledOsvcPodani
    {
        private static Dictionary<string, string> _headerMap;
        /// <summary>
        /// Many entries map a name to itself. Others prefix it with its parent group, for example
        /// "ulice" becomes "pojistenec.adresa.ulice".
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMapPrehled()
        {
            // A prefixed key wins over its bare form: "mesic" maps to "seznamMesicu.mesic", while
            // "seznamMesicu.mesic" maps to the path under prohlaseniRezimPojistneho.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "identifikacePredmetuPodaniText", "identifikacePredmetuPodaniText" },
            { "identifikacePredmetuPodaniKod", "identifikacePredmetuPodaniKod" },
            { "zpusobPodaniDP", "zpusobPodaniDP" },
            { "interniIdentifikacePodaniPodavatele", "interniIdentifikacePodaniPodavatele" },
            { "kodZdravotniPojistovny", "kodZdravotniPojistovny" },
            { "rokPrehledu", "rokPrehledu" },
            { "typPrehledu", "typPrehledu" },
            { "klicProhlaseni", "prohlaseniRezimPojistneho.klicProhlaseni" },
            { "seznamMesicu.mesic", "prohlaseniRezimPojistneho.seznamMesicu.mesic" },
            { "rodneCisloDitete", "prohlaseniRezimPojistneho.rodneCisloDitete" },
            { "cisloPojistence", "pojistenec.cisloPojistence" },
            { "ic", "pojistenec.ic" },
            { "prijmeni", "pojistenec.prijmeni" },
            { "jmeno", "pojistenec.jmeno" },
            { "titul", "pojistenec.titul" },
            { "ulice", "pojistenec.adresa.ulice" },
            { "cisloDomu", "pojistenec.adresa.cisloDomu" },
            { "psc", "pojistenec.adresa.psc" },
            { "obec", "pojistenec.adresa.obec" },
            { "stat", "pojistenec.adresa.stat" },
            { "telefon", "pojistenec.telefon" },
            { "email", "pojistenec.email" },
            { "cisloUctu", "cisloUctu" },
            { "kodBanky", "kodBanky" },
            { "mesic", "seznamMesicu.mesic" },
            { "klicRadku", "stanovenePojistneOSVC.klicRadku" },
            { "hodnotaRadku", "stanovenePojistneOSVC.hodnotaRadku" },
            { "seznamRadku.klicRadku", "vyrovnaniZalohPojistne.seznamRadku.klicRadku" },
            { "seznamRadku.hodnotaRadku", "vyrovnaniZalohPojistne.seznamRadku.hodnotaRadku" },
            { "castkaPreplatkuVratit", "vyrovnaniZalohPojistne.castkaPreplatkuVratit" },
            { "novaVyseZalohy", "vyseZalohy.novaVyseZalohy" }
        };
        }

        public static Dictionary<string, string> BuildHeaderMapPrilohy() {
            // Every target here is rooted at prehledOSVC. The file-path column "cestaKSouboru" is
            // routed to the attachment's "obsah" path.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "interniIdentifikacePodaniPodavatele", "prehledOSVC.identifikacePodani.interniIdentifikacePodaniPodavatele" },
            { "nazev", "prehledOSVC.dokumentPrilohy.nazev" },
            { "mime", "prehledOSVC.dokumentPrilohy.mime" },
            { "cestaKSouboru", "prehledOSVC.dokumentPrilohy.obsah" }
        };
        }

        /// <summary>
        /// Static, so one Configuration instance is created when the class is first used and is
        /// shared by the whole type.
        /// </summary>
        private static Configuration _configuration = new Configuration();

    }

}
