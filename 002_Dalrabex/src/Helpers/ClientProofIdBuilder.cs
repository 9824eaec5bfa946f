/*
 * Writes client.proofid fields straight into a proofidType supplied by the caller, so each
 * accepted value is on that object at once and nothing has to be built afterwards.
 * ClientTypeBuilder.ProofId wraps the client's proofid in a new instance on every call, so
 * repeated calls add to the same object. Null or whitespace input is skipped and leaves the field
 * unchanged.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class ClientProofIdBuilder
    {
        private readonly proofidType _proof;

        public ClientProofIdBuilder(proofidType proof)
        {
            _proof = proof;
        }

        public ClientProofIdBuilder Type(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _proof.type = value;
                Logger.Debug($"client.proofid.type = '{value}'");
            }

            return this;
        }

        public ClientProofIdBuilder Num(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _proof.num = value;
                Logger.Debug($"client.proofid.num = '{value}'");
            }
            return this;
        }

        public ClientProofIdBuilder ForeignInst(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _proof.foreigninst = value;
                Logger.Debug($"client.proofid.foreigninst = '{value}'");
            }
            return this;
        }

        public ClientProofIdBuilder Stat(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _proof.stat = value;
                Logger.Debug($"client.proofid.stat = '{value}'");
            }
            return this;
        }
    }
}
