/*
 * Holds the jmhzType being assembled and creates its header, summary and PVPOJ sections on first
 * use, storing each both here and in the matching Jmhz property so later calls reuse the same
 * instance. MappedFields collects written paths, compared without regard to case.
 */
using System;
using System.Collections.Generic;
using Dalrabex.Common.CSSZ.JMHZ;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class JmhzContext
    {
        public podaniHlavickaType Hlavicka;
        public souhrnType Souhrn;
        public prehledType Pvpoj;

        public jmhzType Jmhz = new jmhzType();
        public List<jmhzTypeFormularOsoby> FormulareOsob = new List<jmhzTypeFormularOsoby>();

        public HashSet<string> MappedFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Links a section into Jmhz only when it creates one; an object put into the Hlavicka
        /// field directly is returned but not attached.
        /// </summary>
        public podaniHlavickaType EnsureHlavicka()
        {
            if (Hlavicka == null)
            {
                Hlavicka = new podaniHlavickaType();
                Jmhz.hlavicka = Hlavicka;
            }

            return Hlavicka;
        }

        public souhrnType EnsureSouhrn()
        {
            if (Souhrn == null)
            {
                Souhrn = new souhrnType();
                Jmhz.souhrn = Souhrn;
            }

            return Souhrn;
        }

        public prehledType EnsurePvpoj()
        {
            if (Pvpoj == null)
            {
                Pvpoj = new prehledType();
                Jmhz.PVPOJ = Pvpoj;
            }

            return Pvpoj;
        }

        /// <summary>
        /// Each call appends a new, empty person form, creating Jmhz.formulareOsob on first use, so
        /// two calls give two separate entries.
        /// </summary>
        public jmhzTypeFormularOsoby CreateOsoba()
        {
            var o = new jmhzTypeFormularOsoby();

            if (Jmhz.formulareOsob == null)
            {
                Jmhz.formulareOsob = new List<jmhzTypeFormularOsoby>();
            }

            Jmhz.formulareOsob.Add(o);

            return o;
        }
    }
}
