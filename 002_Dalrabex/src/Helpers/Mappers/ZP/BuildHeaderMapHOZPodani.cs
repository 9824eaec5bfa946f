using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.ZP
{
    public class BuildHeaderMapHOZPodani
    {
        private static Dictionary<string, string> _headerMap;

        private static Configuration _configuration = new Configuration();

        public static Dictionary<string, string> BuildHeaderMap()
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                // ModelHZPodaniOSVCXml



                // === Podání ===
                { "identifikacePredmetuPodaniText", "prehledOSVC.identifikacePredmetuPodaniText" },
                { "identifikacePredmetuPodaniKod", "prehledOSVC.identifikacePredmetuPodaniKod" },
                { "interniIdentifikacePodaniPodavatele", "prehledOSVC.interniIdentifikacePodaniPodavatele" },
                // Kod pojišťovny pro HO (kódy pojišťoven)
                { "kodZdravotniPojistovny", "prehledOSVC.kodZdravotniPojistovny" },
                { "rokPrehledu", "prehledOSVC.rokPrehledu" },
                { "typPrehledu", "prehledOSVC.typPrehledu" },
                // Pojistenec
                { "cisloPojistence", "prehledOSVC.pojistenec.cisloPojistence" },
                { "ic", "prehledOSVC.pojistenec.ic" },
                { "prijmeni", "prehledOSVC.pojistenec.prijmeni" },
                { "jmeno", "prehledOSVC.pojistenec.jmeno" },
                { "titul", "prehledOSVC.pojistenec.titul" },
                // Adresa Pojistence
                { "ulice", "prehledOSVC.pojistenec.adresa.ulice" },
                { "cisloDomu", "prehledOSVC.pojistenec.adresa.cisloDomu" },
                { "psc", "prehledOSVC.pojistenec.adresa.psc" },
                { "obec", "prehledOSVC.pojistenec.adresa.obec" },
                // Kontakty na Pojistence
                { "telefon", "prehledOSVC.pojistenec.telefon" },
                { "email", "prehledOSVC.pojistenec.email" },
                // Další položky přehledu
                { "cisloUctu", "prehledOSVC.cisloUctu" },
                // kód banky
                { "kodBanky", "prehledOSVC.kodBanky" },
                { "mesic", "prehledOSVC.seznamMesicu.mesic" },
                { "klicRadku", "prehledOSVC.stanovenePojistneOSVC.klicRadku" },
                { "hodnotaRadku", "prehledOSVC.stanovenePojistneOSVC.hodnotaRadku" },
                { "castkaPreplatkuVratit", "prehledOSVC.vyrovnaniZalohPojistne.castkaPreplatkuVratit" },
                { "novaVyseZalohy", "prehledOSVC.vyseZalohy.novaVyseZalohy" }

                // == Přílohy ==
                ,{ "nazev", "prehledOSVC.dokumentPrilohy.nazev" }
                ,{ "mime", "prehledOSVC.dokumentPrilohy.mime" }
                ,{ "obsah", "prehledOSVC.dokumentPrilohy.obsah" }

            };
        }
    }
}
