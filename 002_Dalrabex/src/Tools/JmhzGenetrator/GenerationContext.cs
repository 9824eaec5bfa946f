/*
 * Mutable holder of generation inputs: IdPodani, Mesic, Rok, an IdentifikaceMode, the
 * jmhzTypeFormularOsoby list Osoby and a caller-supplied Random.
 */
using Dalrabex.Common.CSSZ.JMHZ;
using System;
using System.Collections.Generic;

namespace Dalrabex.Tools.JmhzGenetrator
{
    public class GenerationContext
    {
        // vstup
        public string IdPodani { get; set; }
        public int Mesic { get; set; }
        public int Rok { get; set; }
        public IdentifikaceMode IdentifikaceMode { get; set; }
        public List<jmhzTypeFormularOsoby> Osoby { get; set; }
        public Random Random { get; set; }
    }
}
