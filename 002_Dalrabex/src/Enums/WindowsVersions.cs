/*
 * Windows releases in ascending order, numbered implicitly from XP as zero.
 */
namespace Dalrabex.Enums
{
    public enum WindowsVersions
    {
        XP,

        Vista,

        Windows7,

        Windows8,

        Windows8_1,

        Windows10,

        Windows11
    }
}
