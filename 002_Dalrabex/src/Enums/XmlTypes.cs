/*
 * XML document kinds; NONE is zero, so an unassigned value reads as NONE.
 */
namespace Dalrabex.Enums
{
    public enum XmlTypes
    {
        NONE,
        PVPOJ25,
        MPSV_PRIJMY_ZAMESTNANCE,
        POPRIJ,
        JMHZ,
        REGZEC25,
        REGZELDOPL25,
        PPPZ,
        HOZ,
        PREHLED_OSVC_ZP
    }
}
