/*
 * Collects the client's birth data into one birthType created by the constructor. Dat, Cit and
 * Stat each ignore a missing date or a null or blank string; otherwise they store the value, set
 * HasData, log it and return the builder for chaining.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientBirthBuilder
    {
        private readonly birthType _birth;

        public bool HasData { get; private set; }

        public ClientBirthBuilder()
        {
            _birth = new birthType();
        }

        public ClientBirthBuilder Dat(DateTime? value)
        {
            if (value.HasValue)
            {
                _birth.dat = value.Value;
                HasData = true;
                Logger.Debug($"client.birth.dat = {value:yyyy-MM-dd}");
            }
            return this;
        }

        public ClientBirthBuilder Cit(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _birth.cit = value;
                HasData = true;
                Logger.Debug($"client.birth.cit = '{value}'");
            }
            return this;
        }

        public ClientBirthBuilder Stat(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _birth.stat = value;
                HasData = true;
                Logger.Debug($"client.birth.stat = '{value}'");
            }
            return this;
        }

        /// <summary>
        /// Build always returns the internal birthType, even when HasData is false, and does not
        /// copy it, so setter calls made after Build still change the returned object.
        /// </summary>
        public birthType Build()
        {
            return _birth;
        }
    }
}
