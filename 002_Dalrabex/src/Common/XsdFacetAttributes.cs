/*
 * Two DataAnnotations validators check numbers through their invariant-culture text: one counts
 * significant digits, the other counts digits after the decimal point; null passes both.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Dalrabex.Common
{
    /// <summary>Omezení XSD totalDigits: počet platných číslic hodnoty.</summary>
    public class MaxDigitsAttribute : ValidationAttribute
    {
        public int MaximumDigits { get; }
        public int MinimumDigits { get; }

        public MaxDigitsAttribute(int maximumDigits, int minimumDigits)
        {
            MaximumDigits = maximumDigits;
            MinimumDigits = minimumDigits;
        }

        public override bool IsValid(object value)
        {
            if (value == null) return true;
            // Sign, point and leading zeros are dropped; for example decimal -0.050 becomes
            // "0050", then "50", giving 2 digits, and trailing zeros still count. Zero becomes an
            // empty string, so Math.Max lifts the count to 1.
            var digits = Math.Max(1, Convert.ToString(value, CultureInfo.InvariantCulture).TrimStart('-').Replace(".", "").TrimStart('0').Length);
            return digits <= MaximumDigits && digits >= MinimumDigits;
        }
    }

    /// <summary>Omezení XSD fractionDigits: počet desetinných míst hodnoty.</summary>
    public class FractionDigitsAttribute : ValidationAttribute
    {
        public int Digits { get; }

        public FractionDigitsAttribute(int digits)
        {
            Digits = digits;
        }

        public override bool IsValid(object value)
        {
            if (value == null) return true;
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            var pos = text.IndexOf('.');
            // No point means no fraction digits; for "12.345" the point is at 2, so 6 - 2 - 1 = 3
            // digits follow it.
            return pos < 0 || text.Length - pos - 1 <= Digits;
        }
    }
}
