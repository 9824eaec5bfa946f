/*
 * Converts a form code given as text into a JmhzFormType value.
 */
using Dalrabex.Enums;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public static class JmhzFormTypeMapper
    {
        public static JmhzFormType FromCode(string code)
        {
            // Matching is exact and ordinal: only "1" to "8" are recognised, while null, empty,
            // padded text such as " 1" or any other code falls to Unknown.
            switch (code)
            {
                case "1": return JmhzFormType.BezPriznaku;
                case "2": return JmhzFormType.Pestoun;
                case "3": return JmhzFormType.CinnostKS;
                case "4": return JmhzFormType.Vezen;
                case "5": return JmhzFormType.MezinarodniPronajemSily;
                case "6": return JmhzFormType.JinyPrijem;
                case "7": return JmhzFormType.OzpTpp;
                case "8": return JmhzFormType.OdlozenyPrijem;
                default: return JmhzFormType.Unknown;
            }
        }
    }
}
