/*
 * Fluent builder that fills the vs, nvs and nam fields of one compType and hands it out from
 * Build, or returns null when no setter got usable text.
 */
namespace Dalrabex.Helpers
{
    public sealed class CompTypeBuilder
    {
        private readonly Common.CSSZ.REGZEC25.compType _comp;
        /// <summary>
        /// Set by any setter that receives non-blank text; Build returns null while it is still
        /// false.
        /// </summary>
        private bool _hasData;

        public CompTypeBuilder()
        {
            _comp = new Dalrabex.Common.CSSZ.REGZEC25.compType();
        }

        public CompTypeBuilder Vs(string value)
        {
            // Null, empty or whitespace-only input is ignored, so an earlier value stays and the
            // call does not count as data.
            if (!string.IsNullOrWhiteSpace(value))
            {
                _comp.vs = value;
                _hasData = true;
            }
            return this;
        }

        public CompTypeBuilder Nvs(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _comp.nvs = value;
                _hasData = true;
            }

            return this;
        }

        public CompTypeBuilder Nam(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _comp.nam = value;
                _hasData = true;
            }
            return this;
        }

        public Dalrabex.Common.CSSZ.REGZEC25.compType Build()
        {
            return _hasData ? _comp : null;
        }
    }
}
