/*
 * Supplies a fixed, case-insensitive lookup from short column header codes to dot-separated target
 * paths under the pojistne, slevaZamestnavatele, slevyZamestnancu and slevyZamestnancuOvoZel
 * groups, plus the top-level pojistneUhrada.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class BuildHeaderMapJmhzPodaniPVPOJ
    {
        private static Dictionary<string, string> _headerMap;

        /// <summary>
        /// Each call builds and returns a fresh dictionary, so a caller can modify its copy without
        /// affecting later calls.
        /// </summary>
        public static Dictionary<string, string> BuildHeaderMap()
        {
            // Keys compare with OrdinalIgnoreCase, so a header read as "ZAKLA" or "zakla" still
            // maps to pojistne.zakladZamestnavateleA; adding a duplicate key here would throw
            // ArgumentException when the method runs.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
                {"zaklA", "pojistne.zakladZamestnavateleA"},
                {"pojA", "pojistne.pojistneZamestnavateleA"},
                {"zaklB", "pojistne.zakladZamestnavateleB"},
                {"pojB", "pojistne.pojistneZamestnavateleB"},
                {"zaklC", "pojistne.zakladZamestnavateleC"},
                {"pojC", "pojistne.pojistneZamestnavateleC"},
                {"pojZtl", "pojistne.pojistneZamestnavateleCelkem"},
                {"pojZmc", "pojistne.pojistneZamestnance"},
                {"pojCelk", "pojistne.pojistneCelkem"},
                {"slZtlPoc", "slevaZamestnavatele.pocetZamestnancu"},
                {"slZtlZakl", "slevaZamestnavatele.uhrnVymerovacichZakladu"},
                {"slZtlSl", "slevaZamestnavatele.pojistneSleva"},
                {"slZmcDuPoc", "slevyZamestnancu.pocetZamestnancu"},
                {"slZmcDuZakl", "slevyZamestnancu.uhrnVymerovacichZakladu"},
                {"slZmcDuSl", "slevyZamestnancu.pojistneSleva"},
                {"slZmcOvPoc", "slevyZamestnancuOvoZel.pocetZamestnancu"},
                {"slZmcOvZakl", "slevyZamestnancuOvoZel.uhrnVymerovacichZakladu"},
                {"slZmcOvSl", "slevyZamestnancuOvoZel.pojistneSleva"},
                {"pojUhr", "pojistneUhrada"}
            };
        }
    }
}
