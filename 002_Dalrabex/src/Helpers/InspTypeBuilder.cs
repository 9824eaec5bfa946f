/*
 * Sets the nam field of an inspType and ignores blank values. Build always returns the instance,
 * so an opened Insp section leaves employee.insp non-null even when nam was never set.
 */
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class InspTypeBuilder
    {
        private readonly inspType _insp;

        public InspTypeBuilder()
        {
            _insp = new inspType();
        }

        public InspTypeBuilder Nam(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _insp.nam = value;
            }
            return this;
        }

        public inspType Build()
        {
            return _insp;
        }
    }
}
