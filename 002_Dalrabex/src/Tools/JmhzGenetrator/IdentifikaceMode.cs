/*
 * Two identification modes; IkMpsv is zero and so the default value.
 */
namespace Dalrabex.Tools.JmhzGenetrator
{
    public enum IdentifikaceMode
    {
        IkMpsv = 0,
        Osoba = 1
    }
}
