/*
 * Supplies a fixed table that turns short column codes, each a letter prefix followed by a number,
 * into dotted property paths rooted at souhrnDataZec. The entries fall into three groups:
 * child-benefit declaration data under prohlaseniPoplatnikaDane, annual settlement totals under
 * rocniUhrny.vysledekRocnihoZuctovani, and the partner and child records nested below them. Every
 * path that reaches into a collection uses index [0], so the table can describe only the first
 * partner, child or other person in each list. Lookups ignore case, and the table depends on no
 * shared state or call order.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    /// <summary>
    /// Stateless holder whose table is written out in code, so supporting another column means
    /// adding one line to the initializer below.
    /// </summary>
    public static class BuildHeaderMapMh4
    {
        /// <summary>
        /// Builds a fresh dictionary on every call, so a caller may add, remove or overwrite
        /// entries without affecting later callers, at the cost of allocating the whole table each
        /// time. Values with a [n] segment have the form that JmhzMapper.ApplyOsoba parses, where
        /// it creates list items up to position n.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // The collection initializer calls Add for each entry, so two keys differing only in
            // letter case count as duplicates under OrdinalIgnoreCase and make construction throw
            // ArgumentException; a second "jmeno431" beside "Jmeno431" would fail on the first
            // call. For the same reason a lookup such as map["PRIJM432"] finds the "Prijm432"
            // entry.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "JinaOs453", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivujeJinaOsoba" },
                { "Jmeno431", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].jmeno" },
                { "Prijm432", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].prijmeni" },
                { "DatNar433", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].datumNarozeni" },
                { "RodCis434", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.jineOsoby[0].rodneCislo" },
                { "Jmeno435", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.jmeno" },
                { "Prijm436", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.prijmeni" },
                { "DatNar437", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.datumNarozeni" },
                { "RodCis438", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].dite.rodneCislo" },
                { "Ztp439", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].prukazZtpp" },
                { "Por440", "souhrnDataZec.prohlaseniPoplatnikaDane.zvyhodneniDetiMesic.vyzivovaneDeti[0].poradi" },
                { "DetiSl304", "souhrnDataZec.prohlaseniPoplatnikaDane.slevaDite" },
                { "DoplZuct321", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.preplatekRok" },
                { "VracDan322", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.danPreplatekRok" },
                { "DoplBon323", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.danBonusPreplatekRok" },
                { "SlevManz420", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.uplatnenaSlevaNaPartnera" },
                { "Jmeno421", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.jmeno" },
                { "Prijm422", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.prijmeni" },
                { "RodCis423", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.rodneCislo" },
                { "DatNar424", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].partnerUdaje.datumNarozeni" },
                { "Jmeno539", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].jmeno" },
                { "Prijm540", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].prijmeni" },
                { "DatNar541", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].datumNarozeni" },
                { "RodCis542", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].deti[0].rodneCislo" },
                { "Ztp425", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].prukazZtpp" },
                { "Slev426", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].slevaPocetMesicu" },
                { "SlevZtp430", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera[0].slevaPocetMesicuZtpp" },
                { "DanZvDe454", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.uplatnenoZvyhodneniNaDeti" },
                { "Jmeno441", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.jmeno" },
                { "Prijm442", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.prijmeni" },
                { "DatNar443", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.datumNarozeni" },
                { "RodCis444", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].osoba.rodneCislo" },
                { "MesPor445", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.jineOsoby[0].mesiceVyzivovani" },
                { "Jmeno446", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.jmeno" },
                { "Prijm447", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.prijmeni" },
                { "DatNar448", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.datumNarozeni" },
                { "RodCis449", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].dite.rodneCislo" },
                { "MesZtp450", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].prukazZtpp" },
                { "MesPor451", "souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.zvyhodneniNaDeti.vyzivovaneDeti[0].poradi" },
            };
        }
    }
}
