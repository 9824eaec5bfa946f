/*
 * Assembles one map from column codes to object paths by merging the tables of several header-map
 * builders into a target dictionary the caller passes in. Each Add method picks one builder and a
 * prefix that places that builder's paths under a section or an indexed form, such as "souhrn." or
 * "formPestoun[2].". Only values receive the prefix, never keys. A key already present in the
 * target stops the merge with an InvalidOperationException.
 */
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class JmhzHeaderMapFactory
    {
        /// <summary>
        /// Collision checks in Merge use the target's own comparer, so only a target created here
        /// treats "Jmeno431" and "JMENO431" as the same key.
        /// </summary>
        public static Dictionary<string, string> CreateBaseMap()
        {
            return new Dictionary<string, string>(System.StringComparer.OrdinalIgnoreCase);
        }

        public static void AddHeader(Dictionary<string, string> target)
        {
            // An empty prefix keeps the header builder's paths exactly as that builder returns
            // them.
            Merge(target, BuildHeaderMapJmhzPodani.BuildHeaderMap(), "");
        }

        public static void AddPvpoj(Dictionary<string, string> target)
        {
            Merge(target, BuildHeaderMapJmhzPodaniPVPOJ.BuildHeaderMap(), "pVPOJ.");
        }

        public static void AddSouhrn(Dictionary<string, string> target)
        {
            Merge(target, BuildHeaderMapJmhzPodaniSouhrn.BuildHeaderMap(), "souhrn.");
        }

        /// <summary>
        /// The index appears only in the value prefix: with index 2 a builder path "a.b" becomes
        /// "form[2].a.b" while its key stays unchanged. If the builder returns the same keys on
        /// each call, merging it for a second index into the same target throws on the first key.
        /// </summary>
        public static void AddForm(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormularOsoby.BuildHeaderMap(),
                $"form[{index}].");
        }

        public static void AddFormBezPriznaku(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormularBezPriznaku.BuildHeaderMap(),
                $"formBezPriznaku[{index}].");
        }

        public static void AddFormCinnostKs(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormCinnostKS.BuildHeaderMap(),
                $"formCinnostKS[{index}].");
        }

        public static void AddFormJinyPrijem(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormJinyPrijem.BuildHeaderMap(),
                $"formJinyPrijem[{index}].");
        }

        public static void AddFormOdlozenyPrijem(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormOdlozenyPrijem.BuildHeaderMap(),
                $"formOdlozenyPrijem[{index}].");
        }

        public static void AddFormMezinarodniPronajemSily(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormMezinarodniPronajemSily.BuildHeaderMap(),
                $"formMezinarodniPronajemSily[{index}].");
        }

        public static void AddFormOzpTpp(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormOzpTpp.BuildHeaderMap(),
                $"formOzpTpp[{index}].");
        }

        public static void AddFormPestoun(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormPestoun.BuildHeaderMap(),
                $"formPestoun[{index}].");
        }

        public static void AddFormVezen(Dictionary<string, string> target, int index)
        {
            Merge(
                target,
                BuildHeaderMapJmhzPodaniFormVezen.BuildHeaderMap(),
                $"formVezen[{index}].");
        }

        private static void Merge(
            Dictionary<string, string> target,
            Dictionary<string, string> source,
            string prefix)
        {
            foreach (var kv in source)
            {
                var key = kv.Key;
                // A null path from a builder yields the bare prefix, since string concatenation
                // treats null as empty.
                var value = prefix + kv.Value;

                // Entries added before a collision stay in target, so after the exception the map
                // holds a partial merge of source.
                if (target.ContainsKey(key))
                {
                    throw new System.InvalidOperationException(
                        $"Kolize klíče mapy: '{key}'. Prefix='{prefix}'.");
                }

                target.Add(key, value);
            }
        }
    }
}
