/*
 * Clears name-based identification from each person's forms once an IK MPSV identifier is present,
 * walking the forms by reflection.
 */
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Helpers.Mappers.JMHZ;

namespace Dalrabex.Helpers.Export.JMHZ
{
    public static class JmhzCleanupPipeline
    {
        /// <summary>
        /// Identifikace je volba: má-li formulář IK MPSV, odstraní se údaje identifikace jménem.
        /// </summary>
        public static void CleanupIdentifikace(JmhzContext ctx)
        {
            // A null context, Jmhz object or form list means there is nothing to do.
            if (ctx?.Jmhz?.formulareOsob == null)
                return;

            foreach (var osoba in ctx.Jmhz.formulareOsob)
            {
                // Every public property of a person is tried. Values without an identifikace
                // property of type identifikaceType are skipped.
                foreach (var prop in osoba.GetType().GetProperties())
                {
                    var form = prop.GetValue(osoba);
                    var ident = form?.GetType().GetProperty("identifikace")?.GetValue(form) as identifikaceType;

                    // A null or empty ikMpsv leaves the name fields intact.
                    if (ident?.ikMpsv == null || ident.ikMpsv.Count == 0)
                        continue;

                    ident.prijmeni = null;
                    ident.jmeno = null;
                    ident.datumNarozeni = null;
                    ident.datumNastupu = null;
                    ident.druhCinnosti = null;
                }
            }
        }
    }
}
