/*
 * Extracts a five-digit group from a form identifier. It splits on '-', takes the fifth part, and
 * returns its first five characters if all are digits. For example, "a-b-c-d-00030x" gives
 * "00030". Blank input, fewer than five parts, or a non-digit among those characters gives null.
 */
using System.Linq;

namespace Dalrabex.Helpers.Validation.JMHZ
{
    /// <summary>
    /// Pomocný parser identifikátoru formuláře.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static class JmhzGuidParserHelper
    {
        public static string ExtractEmployeeId(string idFormulare)
        {
            if (string.IsNullOrWhiteSpace(idFormulare))
                return null;

            var parts = idFormulare.Split('-');
            if (parts.Length < 5)
                return null;

            var group = parts[4]; // skupina 00030 | 00033 | 00034
            if (group.Length < 5)
                return null;

            var emp = group.Substring(0, 5);
            return emp.All(char.IsDigit) ? emp : null;
        }
    }
}
