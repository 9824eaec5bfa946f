/*
 * Sets the nam field of an insoType and ignores blank values. Build performs no data check and
 * always returns the instance, so once an Inso section is opened employee.inso is non-null even if
 * nam stayed empty.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class InsoTypeBuilder
    {
        private readonly insoType _inso;
        public InsoTypeBuilder()
        {
            _inso = new insoType();
        }

        public InsoTypeBuilder Nam(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _inso.nam = value;
            }
            return this;
        }

        public insoType Build()
        {    
            return _inso;
        }
    }
}
