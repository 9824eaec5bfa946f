/*
 * Fluent builder for one attachsTypeAttach that sets name, desc and data only when the input is
 * non-blank or non-empty. Each accepted value is logged at debug level, and Build hands back the
 * builder's own instance.
 */
using Dalrabex.Logging;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class AttachTypeBuilder
    {
        private readonly attachsTypeAttach _attach = new();

        public AttachTypeBuilder Name(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _attach.name = value;
                Logger.Debug($"attach.name = '{value}'");
            }
            return this;
        }

        public AttachTypeBuilder Desc(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _attach.desc = value;
                Logger.Debug($"attach.desc = '{value}'");
            }
            return this;
        }

        public AttachTypeBuilder Data(byte[] value)
        {
            // A null or zero-length array leaves data unset rather than storing an empty array.
            if (value != null && value.Length > 0)
            {
                _attach.data = value;
                Logger.Debug($"attach.data length = {value.Length}");
            }
            return this;
        }

        public attachsTypeAttach Build()
        {
            return _attach;
        }
    }
}
