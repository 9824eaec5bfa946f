/*
 * Builds a case-insensitive map from short header keys to dotted "hlavicka" field paths, returning
 * a new dictionary on every call.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class BuildHeaderMapJmhzPodaniFormularOsoby
    {
        public static Dictionary<string,String> BuildHeaderMap()
        {
            // OrdinalIgnoreCase makes "FID" and "fid" both resolve to "hlavicka.idFormulare".
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "fid", "hlavicka.idFormulare" },
            { "ftyp", "hlavicka.typFormulare" },
            { "primarni", "hlavicka.primarniPpv" }
        };

        }
    }
}
