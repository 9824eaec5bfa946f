/*
 * Maps source header names to target field names through one static method that builds a fresh
 * dictionary on each call. Several targets share a dotted prefix such as vylouceneDny or
 * odecitaneDny, which groups related fields.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class BuildHeaderMapMh3
    {

        /// <summary>
        /// The class holds no state, so changes one caller makes to the returned dictionary never
        /// affect another caller.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // OrdinalIgnoreCase lets "kodeldp240" find "kod". The collection initializer calls
            // Add, so adding a key that differs only in case would throw ArgumentException.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "KodELDP240", "kod" },
                { "KodOd241", "platnostOd" },
                { "KodDo242", "platnostDo" },
                { "DnyPoj356", "pocetDnu" },
                { "VymZakl245", "vymerovaciZaklad" },
                { "VylDob357", "vylouceneDny.vylouceneDobyCelkem" },
                { "Nemoc358", "vylouceneDny.docasNeschopnost" },
                { "Mater359", "vylouceneDny.penezitaPomocMaterstvi" },
                { "Osetr360", "vylouceneDny.osetrovaniClenaRodiny" },
                { "Otc362", "vylouceneDny.otcovska" },
                { "Soud536", "vylouceneDny.vyloucenePar16" },
                { "VylDny366", "vylouceneDny.vyloucenePar18" },
                { "Nepl473", "vylouceneDny.omluvenaNepritomnost" },
                { "NemNahr474", "vylouceneDny.pracovniNeschopnost" },
                { "VyplNem475", "vylouceneDny.vyplaceniDavek" },
                { "Duch375", "odecitaneDny.odecitaneDobyCelkem" },
                { "Nemoc462", "odecitaneDny.pracovniNeschopnost" },
                { "Mater463", "odecitaneDny.materstvi" },
                { "Osetr464", "odecitaneDny.osetrovaniSNarokem" },
                { "OsetrNe465", "odecitaneDny.osetrovaniBezNaroku" },
                { "Otc466", "odecitaneDny.otcovska" },
                { "Nepl468", "odecitaneDny.neplaceneVolno" },
                { "NeomlAbs469", "odecitaneDny.neomluveneAbsence" },

            };
        }
    }


}
