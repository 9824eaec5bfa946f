/*
 * Assembles a clientType step by step. The bno, ikmpsv and vcp setters skip blank input, and each
 * sub-part method creates its part on first use and then runs the caller's configure action on it.
 * name, birth, adr and cdr are handed out as raw DTOs; stat, rdr, taxidrezid and proofid go
 * through wrapper builders bound to the part; fdr goes through one ClientFdrBuilder kept across
 * calls. fdr is copied onto the client only by Build or FinalizeClient, so the order of calls
 * matters for HasData.
 */
using System;
using Dalrabex.Common.CSSZ;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Builder pro element <client> ve struktuře REGZEC.
    /// Pracuje minimalisticky nad vygenerovanými DTO (clientType a navazující typy).
    /// </summary>
    public sealed class ClientTypeBuilder
    {
        private readonly clientType _client;
        /// <summary>
        /// Lives across Fdr calls so successive configure actions add to the same address. It stays
        /// null until Fdr first gets a non-null action, which is how Build knows to leave fdr null.
        /// </summary>
        private ClientFdrBuilder _fdrBuilder;

        /// <summary>
        /// The initializer runs after clientType's own constructor and sets every sub-part to null,
        /// replacing anything that constructor created. A part then exists only once its method
        /// runs, which HasData depends on, since it tests those parts for null.
        /// </summary>
        public ClientTypeBuilder()
        {
            // části klienta vznikají až při naplnění (konstruktor clientType je zakládá prázdné)
            _client = new clientType { name = null, birth = null, stat = null, adr = null, fdr = null, cdr = null, rdr = null, taxidrezid = null, proofid = null };
        }

        // client/@bno – rodné číslo
        public ClientTypeBuilder Bno(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _client.bno = value;
                Logger.Debug($"client.bno = '{value}'");
            }
            return this;
        }

        // client/@ikmpsv – číslo IK MPSV
        public ClientTypeBuilder Ikmpsv(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _client.ikmpsv = value;
                Logger.Debug($"client.ikmpsv = '{value}'");
            }
            return this;
        }

        // client/@vcp – variabilní číslo pojištěnce
        public ClientTypeBuilder Vcp(string value)
        {
            if (!String.IsNullOrWhiteSpace(value))
            {
                _client.vcp = value;
                Logger.Debug($"client.vcp = '{value}'");
            }
            return this;
        }

        // client/name/* – jméno a příjmení
        public ClientTypeBuilder Name(Action<nameType> configure)
        {
            // A null action returns before anything is created, so Name(null) leaves name null and
            // HasData unaffected.
            if (configure == null)
            {
                return this;
            }

            // The part is created only once, so a second Name call edits the same nameType. It
            // stays non-null even if configure sets nothing, so Name(n => { }) alone makes HasData
            // true.
            if (_client.name == null)
            {
                _client.name = new nameType();
            }

            configure(_client.name);
            Logger.Debug("client.name updated");
            return this;
        }

        // client/birth/* – narození
        public ClientTypeBuilder Birth(Action<birthType> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.birth == null)
            {
                _client.birth = new birthType();
            }

            configure(_client.birth);
            Logger.Debug("client.birth updated");
            return this;
        }

        // client/adr/* – bydliště / adresa
        public ClientTypeBuilder Adr(Action<intlAdrType> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.adr == null)
            {
                _client.adr = new intlAdrType();
            }

            configure(_client.adr);
            Logger.Debug("client.adr updated");
            return this;
        }

        // client/fdr/* – adresa v ČR
        public ClientTypeBuilder Fdr(Action<ClientFdrBuilder> configure)
        {
            if (configure == null)
            {
                return this;
            }

            // Unlike the other parts, nothing is written to _client.fdr here; the builder only
            // holds the values until Build or FinalizeClient copies them across.
            if (_fdrBuilder == null)
            {
                _fdrBuilder = new ClientFdrBuilder();
            }

            configure(_fdrBuilder);
            Logger.Debug("client.fdr updated");
            return this;
        }

        // client/cdr/* – korespondenční adresa
        public ClientTypeBuilder Cdr(Action<intlAdrType> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.cdr == null)
            {
                _client.cdr = new intlAdrType();
            }

            configure(_client.cdr);
            Logger.Debug("client.cdr updated");
            return this;
        }


        // client/stat/* – státní občanství
        public ClientTypeBuilder Stat(Action<ClientStatBuilder> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.stat == null)
            {
                _client.stat = new statType();
            }

            // A new ClientStatBuilder is made on each call, but it wraps the same statType, so
            // calls accumulate. The stat part is created before configure runs and remains even if
            // every value passed in was blank.
            configure(new ClientStatBuilder(_client.stat));
            Logger.Debug("client.stat updated");
            return this;
        }

        // client/rdr/* – registrační adresa
        public ClientTypeBuilder Rdr(Action<ClientRdrBuilder> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.rdr == null)
            {
                _client.rdr = new rdrType();
            }

            configure(new ClientRdrBuilder(_client.rdr));
            Logger.Debug("client.rdr updated");
            return this;
        }

        // client/taxidrezid/* – daňový identifikátor rezidenta
        public ClientTypeBuilder TaxIdRezid(Action<ClientTaxIdRezidBuilder> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.taxidrezid == null)
            {
                _client.taxidrezid = new taxidrezidType();
            }

            configure(new ClientTaxIdRezidBuilder(_client.taxidrezid));
            Logger.Debug("client.taxidrezid updated");
            return this;
        }

        // client/proofid/* – doklad pojištěnce / cizince
        public ClientTypeBuilder ProofId(Action<ClientProofIdBuilder> configure)
        {
            if (configure == null)
            {
                return this;
            }

            if (_client.proofid == null)
            {
                _client.proofid = new proofidType();
            }

            configure(new ClientProofIdBuilder(_client.proofid));
            Logger.Debug("client.proofid updated");
            return this;
        }

        internal void FinalizeClient()
        {
            // Performs the same fdr copy as Build without returning the client. If Fdr was never
            // called, _fdrBuilder is null and fdr is set to null, which is what the constructor
            // already put there.
            _client.fdr = _fdrBuilder?.BuildOrNull();
        }

        // Hotový DTO element pro další krok (Z2)
        public clientType Build()
        {
            // finální naplnění client/fdr/* z builderu (pokud byl jeho obsah použitý)
            if (_fdrBuilder != null)
            {
                // BuildOrNull returns null when no fdr setter accepted a value, so Fdr(f =>
                // f.Str(" ")) still leaves fdr null; calling Build twice just repeats this
                // assignment.
                _client.fdr = _fdrBuilder.BuildOrNull();
            }

            return _client;
        }

        /// <summary>
        /// Looks only at the DTO. After nothing but Fdr(f =&gt; f.Cit("X")) it stays false until
        /// Build or FinalizeClient has run, then becomes true. Any created part counts, even an
        /// empty one, but blank scalars do not.
        /// </summary>
        public bool HasData =>
            !String.IsNullOrWhiteSpace(_client.bno) ||
            !String.IsNullOrWhiteSpace(_client.ikmpsv) ||
            !String.IsNullOrWhiteSpace(_client.vcp) ||
            _client.name != null ||
            _client.birth != null ||
            _client.adr != null ||
            _client.cdr != null ||
            _client.stat != null ||
            _client.taxidrezid != null ||
            _client.rdr != null ||
            _client.proofid != null ||
            _client.fdr != null;
    }
}
