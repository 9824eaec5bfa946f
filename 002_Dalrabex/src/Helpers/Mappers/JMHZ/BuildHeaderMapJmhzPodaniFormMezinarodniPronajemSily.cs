/*
 * Builds the same kind of case-insensitive dictionary from flat keys to dotted paths as the map
 * for the other form, but with a shorter list. Every key here also appears in that map with an
 * identical target. Entries for jineOsoby, vyzivovaneDeti, slevaNaPartnera, danBonus,
 * osvobozenoCelkem and the doplatek fields are absent. Each call to BuildHeaderMap creates a new
 * dictionary, stores it in the static field and returns it.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    /// <summary>
    /// A key that the other map accepts but this one omits, such as
    /// "souhrndatazec_prijmy_osvobozenocelkem", fails here like any unknown key.
    /// </summary>
    public static class BuildHeaderMapJmhzPodaniFormMezinarodniPronajemSily
    {
        /// <summary>
        /// Each call replaces the stored dictionary, and earlier results stay with whoever received
        /// them.
        /// </summary>
        private static Dictionary<string, string> _headerMap;
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // Keys follow the same rule of lowercasing the path, dropping "[0]" and joining with
            // underscores. A repeated key, even one that differs only in case, makes Add throw
            // ArgumentException when the method runs.
            _headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                {"identifikace_datumnarozeni","identifikace.datumNarozeni[0]"},
                {"identifikace_datumnastupu","identifikace.datumNastupu[0]"},
                {"identifikace_druhcinnosti","identifikace.druhCinnosti[0]"},
                {"identifikace_idppv","identifikace.idPpv[0]"},
                {"identifikace_ikmpsv","identifikace.ikMpsv[0]"},
                {"identifikace_jmeno","identifikace.jmeno[0]"},
                {"identifikace_prijmeni","identifikace.prijmeni[0]"},
                {"souhrndatazec_prijmy_zuctovanocelkem","souhrnDataZec.prijmy.zuctovanoCelkem"},
                {"souhrndatazec_zalohanadan_zakladdane","souhrnDataZec.zalohaNaDan.zakladDane"},
                {"souhrndatazec_zalohanadan_vypoctenazaloha","souhrnDataZec.zalohaNaDan.vypoctenaZaloha"},
                {"souhrndatazec_zalohanadan_danzalohaposleve","souhrnDataZec.zalohaNaDan.danZalohaPoSleve"},
                {"souhrndatazec_zvlastnisazbadane_zakladdane","souhrnDataZec.zvlastniSazbaDane.zakladDane"},
                {"souhrndatazec_zvlastnisazbadane_srazenadan","souhrnDataZec.zvlastniSazbaDane.srazenaDan"},
                {"souhrndatazec_prohlasenipoplatnika","souhrnDataZec.prohlaseniPoplatnika"},
                {"souhrndatazec_prohlasenipoplatnikadane_zakladnisleva","souhrnDataZec.prohlaseniPoplatnikaDane.zakladniSleva"},
                {"souhrndatazec_rocniuhrny_prijemsrazkdanzvlsazba","souhrnDataZec.rocniUhrny.prijemSrazkDanZvlSazba"},
                {"souhrndatazec_rocniuhrny_dansrazenazvlsazba","souhrnDataZec.rocniUhrny.danSrazenaZvlSazba"},
                {"souhrndatazec_rocniuhrny_prijemzdanitelnycelkem","souhrnDataZec.rocniUhrny.prijemZdanitelnyCelkem"},
                {"souhrndatazec_rocniuhrny_zalohaprijmy","souhrnDataZec.rocniUhrny.zalohaPrijmy"},
                {"souhrndatazec_rocniuhrny_rocnizuctovanizadost","souhrnDataZec.rocniUhrny.rocniZuctovaniZadost"},
                {"souhrndatazec_rocniuhrny_rocnizuctovaniprovedeno","souhrnDataZec.rocniUhrny.rocniZuctovaniProvedeno"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_preplatekrok","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.preplatekRok"},
                {"prijem_dan_zakladdane","prijem.dan.zakladDane"},
                {"prijem_specifickaskutecnost_vyplatnitermin","prijem.specifickaSkutecnost.vyplatniTermin"}

            };
            // Returns the fresh instance, so changes a caller makes to it do not reach later
            // calls.
            return _headerMap;
        }
    }
}
