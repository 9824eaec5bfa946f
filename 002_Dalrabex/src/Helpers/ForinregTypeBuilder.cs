/*
 * Builds a forinregType from a juris flag and a state text, and returns null when neither was
 * supplied.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using System;

namespace Dalrabex.Helpers
{
    public sealed class ForinregTypeBuilder
    {
        private readonly forinregType _forinreg;
        private bool _hasData;

        public ForinregTypeBuilder()
        {
            _forinreg = new forinregType();
        }

        public ForinregTypeBuilder Juris(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // A non-blank juris other than A or N throws ArgumentException here.
                // CsvValueParser.ParseSimpleL would instead turn such text into null.
                _forinreg.juris = ParseSimpleL(value);
                _hasData = true;
            }
            return this;
        }

        public ForinregTypeBuilder State(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forinreg.state = value;
                _hasData = true;
            }
            return this;
        }

        public forinregType Build()
        {
            if (!_hasData)
                return null;
            return _forinreg;
        }
        /// <summary>
        /// Matches case-insensitively but does not trim, so " A" with a leading space throws.
        /// </summary>
        private static simpleLType ParseSimpleL(string value)
        {
            if (string.Equals(value, "A", StringComparison.OrdinalIgnoreCase))
                return simpleLType.A;

            if (string.Equals(value, "N", StringComparison.OrdinalIgnoreCase))
                return simpleLType.N;

            throw new ArgumentException($"Neplatná hodnota simpleLType: '{value}'");
        }
    }
}
