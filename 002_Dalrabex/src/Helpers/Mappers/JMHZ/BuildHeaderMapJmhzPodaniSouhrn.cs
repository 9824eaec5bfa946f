/*
 * Supplies a fresh case-insensitive lookup from flattened summary header names to dot-separated
 * target paths for monthly and yearly tax data, yearly employer data and a specific event.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class BuildHeaderMapJmhzPodaniSouhrn
    {
        private static Dictionary<string, string> _headerMap;

        public static Dictionary<string, string> BuildHeaderMap()
        {
            // Each key is the target path lower-cased with dots replaced by underscores, e.g.
            // danUdajeMesic.danBonus becomes danudajemesic_danbonus; the collective agreement
            // entry instead targets index [0], the first element of kolektivniSmlouvy, so only one
            // agreement type is mapped.
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {                
                {"danudajemesic_danzalohaposleve", "danUdajeMesic.danZalohaPoSleve"},
                {"danudajemesic_danbonus", "danUdajeMesic.danBonus"},
                {"danudajerok_danpreplatek", "danUdajeRok.danPreplatek"},
                {"danudajerok_danbonusdoplatek", "danUdajeRok.danBonusDoplatek"},
                {"zamestnavateludajerok_formavlastnictvi", "zamestnavatelUdajeRok.formaVlastnictvi"},
                {"zamestnavateludajerok_zamestnavaniozp_zecpocetpreprok", "zamestnavatelUdajeRok.zamestnavaniOzp.zecPocetPrepRok"},
                {"zamestnavateludajerok_zamestnavaniozp_zecpocetprepozprok", "zamestnavatelUdajeRok.zamestnavaniOzp.zecPocetPrepOzpRok"},
                {"zamestnavateludajerok_zamestnavaniozp_podilzamztp", "zamestnavatelUdajeRok.zamestnavaniOzp.podilZamZtp"},
                {"zamestnavateludajerok_kolektivnismlouvy_typkolektsmlouvy", "zamestnavatelUdajeRok.kolektivniSmlouvy[0].typKolektSmlouvy"},
                {"specifickaskutecnost_typ", "specifickaSkutecnost.typ"},
                {"specifickaskutecnost_datum", "specifickaSkutecnost.datum"}
            };
        }
    }
}
