/*
 * Wraps the single cnr field of inshType. Blank input is ignored, and Build returns null unless a
 * non-blank cnr was set.
 */
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class InshTypeBuilder
    {
        private readonly inshType _insh;
        private bool _hasData;
        public InshTypeBuilder()
        {
            _insh = new inshType();
        }

        /// <summary>
        /// The value is stored untrimmed; a second non-blank call overwrites the first.
        /// </summary>
        public InshTypeBuilder Cnr(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _insh.cnr = value;
                _hasData = true;
            }
            return this;
        }

        public inshType Build()
        {
            if (!_hasData)
                return null;
            return _insh;
        }
    }
}
