/*
 * Sets client.stat's mal and cnt on a statType supplied by ClientTypeBuilder.Stat, changing it in
 * place. Null or whitespace values are skipped, and since nothing is tracked here, stat stays
 * non-null once that method has run even if both setters skipped their input.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientStatBuilder
    {
        private readonly statType _stat;

        public ClientStatBuilder(statType stat)
        {
            _stat = stat;
        }

        public ClientStatBuilder Mal(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _stat.mal = value;
                Logger.Debug($"client.stat.mal = '{value}'");
            }
            return this;
        }

        public ClientStatBuilder Cnt(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _stat.cnt = value;
                Logger.Debug($"client.stat.cnt = '{value}'");
            }
            return this;
        }
    }
}
