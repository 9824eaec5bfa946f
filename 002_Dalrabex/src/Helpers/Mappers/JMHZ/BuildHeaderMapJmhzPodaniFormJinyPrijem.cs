/*
 * Builds a lookup from flat, lowercase, underscore-joined keys to dotted property paths in a
 * nested structure rooted at identifikace, souhrnDataZec and prijem. Each key is its target path
 * lowercased, with any "[0]" index dropped and dots turned into underscores. BuildHeaderMap is the
 * only entry point: every call constructs a fresh case-insensitive dictionary, stores it in the
 * static field and returns that same instance. Because keys carry no index, collections in the
 * target paths are reached only at element [0]. One key can fill the first person, child or
 * partner entry, but never a second one.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    /// <summary>
    /// Takes no input and holds no settings, so the initializer below fixes which keys are
    /// recognised and where they point; to change either, edit the entries directly. The entries
    /// are grouped by target prefix: identifikace first, then the souhrnDataZec branches, then
    /// prijem. That order does not affect lookups, since a Dictionary does not find keys by
    /// insertion order. The sibling class for the other form builds a shorter map, and every entry
    /// in it also appears here with the same target.
    /// </summary>
    public static class BuildHeaderMapJmhzPodaniFormJinyPrijem
    {
        /// <summary>
        /// Holds the dictionary from the latest call, and each call to BuildHeaderMap overwrites
        /// it. A caller holding an earlier result keeps that instance while the field moves on to
        /// the new one. Within this class it is read only by the return statement that follows the
        /// assignment.
        /// </summary>
        private static Dictionary<string, string> _headerMap;
        /// <summary>
        /// Returns a newly built dictionary on every call rather than a shared cached one, so a
        /// caller can add, remove or change entries without affecting what the next call returns.
        /// For example, looking up "souhrndatazec_zalohanadan_danbonus" yields
        /// "souhrnDataZec.zalohaNaDan.danBonus". A key that is not listed raises
        /// KeyNotFoundException through the indexer, or makes TryGetValue return false with a null
        /// value.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // OrdinalIgnoreCase makes lookups ignore letter case, so "Identifikace_Jmeno" and
            // "IDENTIFIKACE_JMENO" both resolve to "identifikace.jmeno[0]", while the returned
            // path keeps its camel case. The collection initializer calls Add for each pair, so a
            // repeated key, including one that differs only in case, throws ArgumentException as
            // soon as BuildHeaderMap runs. To derive a key for a new path, lowercase it, drop
            // "[0]" and replace the dots with underscores:
            // "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].jmeno"
            // becomes
            // "souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_deti_jmeno".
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
                {"souhrndatazec_prijmy_osvobozenocelkem","souhrnDataZec.prijmy.osvobozenoCelkem"},
                {"souhrndatazec_zalohanadan_zakladdane","souhrnDataZec.zalohaNaDan.zakladDane"},
                {"souhrndatazec_zalohanadan_vypoctenazaloha","souhrnDataZec.zalohaNaDan.vypoctenaZaloha"},
                {"souhrndatazec_zalohanadan_danzalohaposleve","souhrnDataZec.zalohaNaDan.danZalohaPoSleve"},
                {"souhrndatazec_zalohanadan_danbonus","souhrnDataZec.zalohaNaDan.danBonus"},
                {"souhrndatazec_zvlastnisazbadane_zakladdane","souhrnDataZec.zvlastniSazbaDane.zakladDane"},
                {"souhrndatazec_zvlastnisazbadane_srazenadan","souhrnDataZec.zvlastniSazbaDane.srazenaDan"},
                {"souhrndatazec_prohlasenipoplatnika","souhrnDataZec.prohlaseniPoplatnika"},
                {"souhrndatazec_prohlasenipoplatnikadane_zakladnisleva","souhrnDataZec.prohlaseniPoplatnikaDane.zakladniSleva"},
                {"souhrndatazec_prohlasenipoplatnikadane_zakladnislevainvalidita12","souhrnDataZec.prohlaseniPoplatnikaDane.zakladniSlevaInvalidita12"},
                {"souhrndatazec_prohlasenipoplatnikadane_rozsirenaslevainvalidita3","souhrnDataZec.prohlaseniPoplatnikaDane.rozsirenaSlevaInvalidita3"},
                {"souhrndatazec_prohlasenipoplatnikadane_slevaztpp","souhrnDataZec.prohlaseniPoplatnikaDane.slevaZTPP"},
                {"souhrndatazec_prohlasenipoplatnikadane_danovezvyhodnenidetimesic","souhrnDataZec.prohlaseniPoplatnikaDane.danoveZvyhodneniDetiMesic"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivujejinaosoba","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivujeJinaOsoba"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_jineosoby_jmeno","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].jmeno"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_jineosoby_prijmeni","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].prijmeni"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_jineosoby_datumnarozeni","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].datumNarozeni"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_jineosoby_rodnecislo","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].rodneCislo"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivovanedeti_dite_jmeno","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.jmeno"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivovanedeti_dite_prijmeni","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.prijmeni"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivovanedeti_dite_datumnarozeni","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.datumNarozeni"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivovanedeti_dite_rodnecislo","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.rodneCislo"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivovanedeti_prukazztpp","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].prukazZtpp"},
                {"souhrndatazec_prohlasenipoplatnikadane_zvyhodnenidetimesic_vyzivovanedeti_poradi","souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].poradi"},
                {"souhrndatazec_prohlasenipoplatnikadane_slevadite","souhrnDataZec.prohlaseniPoplatnikaDane.slevaDite"},
                {"souhrndatazec_rocniuhrny_prijemsrazkdanzvlsazba","souhrnDataZec.rocniUhrny.prijemSrazkDanZvlSazba"},
                {"souhrndatazec_rocniuhrny_dansrazenazvlsazba","souhrnDataZec.rocniUhrny.danSrazenaZvlSazba"},
                {"souhrndatazec_rocniuhrny_prijemzdanitelnycelkem","souhrnDataZec.rocniUhrny.prijemZdanitelnyCelkem"},
                {"souhrndatazec_rocniuhrny_prijemzdanitelnydoplatek","souhrnDataZec.rocniUhrny.prijemZdanitelnyDoplatek"},
                {"souhrndatazec_rocniuhrny_zalohaprijmy","souhrnDataZec.rocniUhrny.zalohaPrijmy"},
                {"souhrndatazec_rocniuhrny_zalohadoplatky","souhrnDataZec.rocniUhrny.zalohaDoplatky"},
                {"souhrndatazec_rocniuhrny_rocnizuctovanizadost","souhrnDataZec.rocniUhrny.rocniZuctovaniZadost"},
                {"souhrndatazec_rocniuhrny_rocnizuctovaniprovedeno","souhrnDataZec.rocniUhrny.rocniZuctovaniProvedeno"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_preplatekrok","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.preplatekRok"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_danpreplatekrok","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.danPreplatekRok"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_danbonuspreplatekrok","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.danBonusPreplatekRok"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_uplatnenaslevanapartnera","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.uplatnenaSlevaNaPartnera"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_partnerudaje_jmeno","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.jmeno"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_partnerudaje_prijmeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.prijmeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_partnerudaje_datumnarozeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.datumNarozeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_partnerudaje_rodnecislo","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.rodneCislo"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_deti_jmeno","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].jmeno"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_deti_prijmeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].prijmeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_deti_datumnarozeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].datumNarozeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_deti_rodnecislo","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].rodneCislo"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_prukazztpp","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].prukazZtpp"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_slevapocetmesicu","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].slevaPocetMesicu"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_slevanapartnera_slevapocetmesicuztpp","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].slevaPocetMesicuZtpp"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_uplatnenozvyhodneninadeti","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.uplatnenoZvyhodneniNaDeti"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivujejinaosoba","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivujeJinaOsoba"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_jineosoby_osoba_jmeno","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.jmeno"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_jineosoby_osoba_prijmeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.prijmeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_jineosoby_osoba_datumnarozeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.datumNarozeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_jineosoby_osoba_rodnecislo","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.rodneCislo"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_jineosoby_mesicevyzivovani","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].mesiceVyzivovani"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivovanedeti_dite_jmeno","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.jmeno"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivovanedeti_dite_prijmeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.prijmeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivovanedeti_dite_datumnarozeni","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.datumNarozeni"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivovanedeti_dite_rodnecislo","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.rodneCislo"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivovanedeti_prukazztpp","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].prukazZtpp"},
                {"souhrndatazec_rocniuhrny_vysledekrocnihozuctovani_zvyhodneninadeti_vyzivovanedeti_poradi","souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].poradi"},
                {"prijem_dan_zakladdane","prijem.dan.zakladDane"},
                {"prijem_specifickaskutecnost_vyplatnitermin","prijem.specifickaSkutecnost.vyplatniTermin"}
            };
            // Returns the instance just assigned, which is the object the field now references.
            // Changes a caller makes to it stay visible through the field until the next call
            // replaces it.
            return _headerMap;
        }
    }
}
