/*
 * Sets the six client.rdr address strings directly on a caller-supplied rdrType, so changes land
 * in the client's DTO at once. ClientTypeBuilder.Rdr creates that rdrType once and wraps it in a
 * new builder on each call. A null or whitespace argument is skipped and leaves any earlier value
 * in place, so Str("A") followed by Str("") keeps "A". Accepted values are stored untrimmed: Num("
 * 12 ") keeps the spaces and is logged as ' 12 '. Nothing here tracks whether a value was set;
 * ClientTypeBuilder.HasData counts rdr as present as soon as Rdr has run.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientRdrBuilder
    {
        private readonly rdrType _rdr;

        public ClientRdrBuilder(rdrType rdr)
        {
            _rdr = rdr;
        }

        public ClientRdrBuilder Str(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _rdr.str = value;
                Logger.Debug($"client.rdr.str = '{value}'");
            }
            return this;
        }

        public ClientRdrBuilder Num(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _rdr.num = value;
                Logger.Debug($"client.rdr.num = '{value}'");
            }
            return this;
        }

        public ClientRdrBuilder Onum(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _rdr.onum = value;
                Logger.Debug($"client.rdr.onum = '{value}'");
            }
            return this;
        }

        public ClientRdrBuilder Pnu(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _rdr.pnu = value;
                Logger.Debug($"client.rdr.pnu = '{value}'");
            }
            return this;
        }

        public ClientRdrBuilder Cit(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _rdr.cit = value;
                Logger.Debug($"client.rdr.cit = '{value}'");
            }
            return this;
        }

        public ClientRdrBuilder Cnt(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _rdr.cnt = value;
                Logger.Debug($"client.rdr.cnt = '{value}'");
            }
            return this;
        }
    }
}
