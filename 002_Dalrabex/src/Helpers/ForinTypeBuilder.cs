/*
 * Fills a forinType through chainable setters for the text fields cur, nam, str, num, onum, pnu,
 * cit, cnt, id and sec. Every setter follows the same rule: blank or whitespace-only input leaves
 * both the field and the data flag untouched. Build yields the object only when at least one field
 * was set.
 */
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class ForinTypeBuilder
    {
        private readonly forinType _forin;
        /// <summary>
        /// Becomes true on the first non-blank value and is never reset, so Build returns null only
        /// when every setter call received blank input.
        /// </summary>
        private bool _hasData;
        public ForinTypeBuilder()
        {
            _forin = new forinType();
        }

        /// <summary>
        /// Values are stored exactly as given, without trimming, so " X " keeps its spaces.
        /// </summary>
        public ForinTypeBuilder Cur(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.cur = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Nam(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.nam = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Str(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.str = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Num(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.num = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Onum(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.onum = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Pnu(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.pnu = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Cit(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.cit = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Cnt(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.cnt = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Id(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.id = value;
                _hasData = true;
            }
            return this;
        }

        public ForinTypeBuilder Sec(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _forin.sec = value;
                _hasData = true;
            }
            return this;
        }

        /// <summary>
        /// Returns the same instance on every call. EmployeeTypeBuilder.Build assigns this result,
        /// or null, to employee.forin.
        /// </summary>
        public forinType Build()
        {
            if (!_hasData)
                return null;
            return _forin;
        }
    }
}
