/*
 * Builds a pensType. The typ and tak values go straight onto the object, while the early and
 * reducedAge A/N flags wait in nullable fields. Any accepted input sets _hasData. Build returns
 * null when nothing was given; otherwise it copies the waiting flags and returns the object.
 */
using System;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class PensTypeBuilder
    {
        private readonly pensType _pens;

        // optional attributes
        private simpleLType? _early;
        private simpleLType? _reducedAge;

        // presence tracking
        private bool _hasData;

        public PensTypeBuilder()
        {
            _pens = new pensType();
        }

        // attribute typ
        public PensTypeBuilder Typ(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _pens.typ = value;
                _hasData = true;
            }

            return this;
        }

        // attribute tak
        public PensTypeBuilder Tak(DateTime? value)
        {
            if (value.HasValue)
            {
                _pens.tak = value.Value;
                _hasData = true;
            }

            return this;
        }

        // early="A|N"
        public PensTypeBuilder Early(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Parsing happens here, so an invalid flag throws at the call and neither _early
                // nor _hasData changes.
                _early = ParseSimpleL(value);
                _hasData = true;
            }

            return this;
        }

        // reducedAge="A|N"
        public PensTypeBuilder ReducedAge(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _reducedAge = ParseSimpleL(value);
                _hasData = true;
            }

            return this;
        }

        // finální build
        public pensType Build()
        {
            // pens bez dat → null, v XML nebude
            if (!_hasData)
                return null;

            // Flags are applied only after the empty check, so a builder with no inputs never
            // touches pensType.
            if (_early.HasValue)
                _pens.early = _early.Value;

            if (_reducedAge.HasValue)
                _pens.reducedAge = _reducedAge.Value;

            return _pens;
        }

        private static simpleLType ParseSimpleL(string value)
        {
            // Same A/N rule as the other builders: an exact, case-insensitive match, and anything
            // else throws.
            if (string.Equals(value, "A", StringComparison.OrdinalIgnoreCase))
                return simpleLType.A;

            if (string.Equals(value, "N", StringComparison.OrdinalIgnoreCase))
                return simpleLType.N;

            throw new ArgumentException($"Neplatná hodnota simpleLType: '{value}'");
        }
    }
}
