/*
 * Fills a nameType created by the constructor: Sur and Fir skip null or whitespace input,
 * otherwise store the value as given, set HasData and log it. Build returns that same instance
 * whether or not anything was set, so HasData is what tells an empty name apart.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientNameBuilder
    {
        private readonly nameType _name;

        public bool HasData { get; private set; }

        public ClientNameBuilder()
        {
            _name = new nameType();
        }

        public ClientNameBuilder Sur(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _name.sur = value;
                HasData = true;
                Logger.Debug($"client.name.sur = '{value}'");
            }
            return this;
        }

        public ClientNameBuilder Fir(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _name.fir = value;
                HasData = true;
                Logger.Debug($"client.name.fir = '{value}'");
            }
            return this;
        }

        public nameType Build()
        {
            return _name;
        }
    }
}
