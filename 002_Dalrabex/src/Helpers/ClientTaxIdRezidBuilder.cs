/*
 * Updates the client's taxidrezidType in place through Type, Num, Stat and StatChang, on the
 * object supplied by ClientTypeBuilder.TaxIdRezid. The string setters skip null or whitespace.
 * StatChang skips a null date and otherwise stores the full DateTime, logging it as yyyy-MM-dd, so
 * a time part is kept on the object but not shown in the log.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientTaxIdRezidBuilder
    {
        private readonly taxidrezidType _tax;

        public ClientTaxIdRezidBuilder(taxidrezidType tax)
        {
            _tax = tax;
        }

        public ClientTaxIdRezidBuilder Type(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _tax.type = value;
                Logger.Debug($"client.taxidrezid.type = '{value}'");
            }
            return this;
        }

        public ClientTaxIdRezidBuilder Num(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _tax.num = value;
                Logger.Debug($"client.taxidrezid.num = '{value}'");
            }
            return this;
        }

       

        public ClientTaxIdRezidBuilder Stat(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _tax.stat = value;
                Logger.Debug($"client.taxidrezid.stat = '{value}'");
            }
            return this;
        }

        public ClientTaxIdRezidBuilder StatChang(DateTime? value)
        {
            if (value.HasValue)
            {
                _tax.statchang = value.Value;
                Logger.Debug($"client.taxidrezid.statchang = {value:yyyy-MM-dd}");
            }
            return this;
        }
    }
}
