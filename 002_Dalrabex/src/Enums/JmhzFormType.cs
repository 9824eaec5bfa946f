/*
 * JMHZ form kinds; Unknown is zero, so an unset value reads as Unknown.
 */
namespace Dalrabex.Enums
{
    public enum JmhzFormType
    {
        Unknown = 0,
        BezPriznaku = 1,
        Pestoun = 2,
        CinnostKS = 3,
        Vezen = 4,
        MezinarodniPronajemSily = 5,        
        JinyPrijem = 6,
        OzpTpp = 7,
        OdlozenyPrijem = 8,
    }
}
