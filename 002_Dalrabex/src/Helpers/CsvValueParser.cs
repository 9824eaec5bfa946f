/*
 * Converts raw CSV cell text into typed values. ParseDate returns a nullable DateTime: it tries
 * the fixed formats in DateFormats first, then invariant-culture general parsing. ParseSimpleL
 * maps "A" or "N" to simpleLType. Blank input yields null from both methods.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using System;
using System.Globalization;

namespace Dalrabex.Helpers
{
    public static class CsvValueParser
    {
        public static DateTime? ParseDate(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            // Exact formats come first, so an eight-digit value matches yyyyMMdd and is never left
            // to the general parser. Text that fails both parses throws FormatException; it does
            // not return null.
            if (DateTime.TryParseExact(
                value,
                DateFormats,
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out var exactResult))
                return exactResult;

            if (DateTime.TryParse(
                value,
                CultureInfo.InvariantCulture,
                DateTimeStyles.None,
                out var result))
                return result;

            throw new FormatException($"Neplatný formát data: '{value}'");
        }

        public static simpleLType? ParseSimpleL(string value)
        {
            if(string.IsNullOrWhiteSpace(value))
                return null;

            // Case and surrounding whitespace are ignored, so " a " gives A. Any other non-blank
            // text returns null, whereas ForinregTypeBuilder's own parser throws.
            if(value.Trim().ToUpperInvariant() == "A")
                return simpleLType.A;

            if(value.Trim().ToUpperInvariant() == "N")
                return simpleLType.N;

            return null;
        }

        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd",
            "yyyyMMdd",
            "dd.MM.yyyy"
        };
    }
}
