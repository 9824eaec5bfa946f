/*
 * Accumulates the client's fdr address into one czAdrType created by the constructor. Each setter
 * skips null or whitespace strings; otherwise it stores the value untrimmed, sets HasData and logs
 * it. ClientTypeBuilder keeps one of these across Fdr calls and reads it through BuildOrNull when
 * building the client, so an fdr part appears only if some setter accepted a value.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientFdrBuilder
    {
        private readonly czAdrType _fdr;

        /// <summary>
        /// HasData only goes from false to true and no setter resets it, so one accepted value
        /// keeps the whole address non-null even if later calls pass blanks.
        /// </summary>
        public bool HasData { get; private set; }

        public ClientFdrBuilder()
        {
            _fdr = new czAdrType();
        }

        public ClientFdrBuilder Str(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _fdr.str = value;
                HasData = true;
                Logger.Debug($"client.fdr.str = '{value}'");
            }
            return this;
        }

        public ClientFdrBuilder Num(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _fdr.num = value;
                HasData = true;
                Logger.Debug($"client.fdr.num = '{value}'");
            }
            return this;
        }

        public ClientFdrBuilder Onum(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _fdr.onum = value;
                HasData = true;
                Logger.Debug($"client.fdr.onum = '{value}'");
            }
            return this;
        }

        public ClientFdrBuilder Pnu(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _fdr.pnu = value;
                HasData = true;
                Logger.Debug($"client.fdr.pnu = '{value}'");
            }
            return this;
        }

        public ClientFdrBuilder Cit(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _fdr.cit = value;
                HasData = true;
                Logger.Debug($"client.fdr.cit = '{value}'");
            }
            return this;
        }

        public ClientFdrBuilder Ruianpoint(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _fdr.ruianpoint = value;
                HasData = true;
                Logger.Debug($"client.fdr.ruianpoint = '{value}'");
            }
            return this;
        }

        /// <summary>
        /// Example: Str("  ") and Pnu(null) leave HasData false, so this returns null. Adding
        /// Cit("X") returns the address with only cit filled and the other fields at their
        /// defaults.
        /// </summary>
        public czAdrType BuildOrNull()
        {
            if (!HasData)
            {
                return null;
            }

            return _fdr;
        }
    }
}
