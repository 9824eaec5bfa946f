/*
 * REGZEC CSV kinds; Main is implicitly zero and so the default.
 */
namespace Dalrabex.Enums
{
    public enum RegzecCsvType
    {
        Main,
        Attach,
        Job,
        Fact,
        Foreign,
        Pension,
        Other
    }
}
