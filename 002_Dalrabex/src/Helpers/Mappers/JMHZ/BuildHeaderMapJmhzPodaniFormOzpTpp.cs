/*
 * Builds a case-insensitive lookup from flat lowercase header names to dotted, indexed field
 * paths, creating a new dictionary on each call.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class BuildHeaderMapJmhzPodaniFormOzpTpp
    {
        private static Dictionary<string, string> _headerMap;

        public static Dictionary<string, string> BuildHeaderMap()
        {
            // OrdinalIgnoreCase lets a header like Identifikace_Jmeno match identifikace_jmeno,
            // and each call replaces the static field with a new dictionary.
            _headerMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "identifikace_datumnarozeni","identifikace.datumNarozeni[0]"},
{ "identifikace_datumnastupu","identifikace.datumNastupu[0]"},
{ "identifikace_druhcinnosti","identifikace.druhCinnosti[0]"},
{ "identifikace_idppv","identifikace.idPpv[0]"},
{ "identifikace_ikmpsv","identifikace.ikMpsv[0]"},
{ "identifikace_jmeno","identifikace.jmeno[0]"},
{ "identifikace_prijmeni","identifikace.prijmeni[0]"},
{ "teoretickapraktickapriprava_datumod","teoretickaPraktickaPriprava[0].datumOd"},
{ "teoretickapraktickapriprava_datumdo","teoretickaPraktickaPriprava[0].datumDo"}               
    };

            // Callers get the instance stored in _headerMap, so their edits stay there until the
            // next call.
            return _headerMap;
        }
    }
}
