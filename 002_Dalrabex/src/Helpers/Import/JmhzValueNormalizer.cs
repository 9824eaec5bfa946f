using System;
using System.Globalization;

namespace Dalrabex.Helpers.Import
{
    public static class JmhzValueNormalizer
    {
        /// <summary>
        /// Převede hodnotu z CSV do tvaru pro XML: datum d.M.yyyy na yyyy-MM-dd, desetinnou čárku na tečku.
        /// </summary>
        public static string Normalize(string typeName, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return value;

            value = value.Trim().Replace("\uFEFF", "");

            if (DateTime.TryParseExact(value, new[] { "d.M.yyyy", "dd.MM.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                return date.ToString("yyyy-MM-dd");

            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.GetCultureInfo("cs-CZ"), out var number) && value.Contains(","))
                return number.ToString(CultureInfo.InvariantCulture);

            return value;
        }
    }
}
