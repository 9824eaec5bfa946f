/*
 * Text encodings keyed by Windows code page number; UNKNOWN (zero) is the default.
 */
namespace Dalrabex.Enums
{
    public enum AllowedEncodings
    {
        UNKNOWN = 0,
        DOS_852 = 852,
        Windows_1250 = 1250,
        UTF8 = 65001
    };
}
