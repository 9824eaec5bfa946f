/*
 * Assembles one jobType through chained setter calls. The string and date setters skip blank
 * strings and null dates, so an absent input keeps whatever the field already held. Text and date
 * values go straight into the wrapped jobType. The four A/N flags are parsed at once but kept in
 * nullable fields, and only Build copies them onto the jobType. Prof and Position pass the nested
 * prof and position objects to configure delegates supplied by the caller, and HasData tells a
 * caller whether any counted field was filled.
 */
using System;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class JobTypeBuilder
    {
        /// <summary>
        /// Created once in the constructor and changed by every setter. Build returns this same
        /// object, so anything set through the builder after Build also shows up in the returned
        /// jobType.
        /// </summary>
        private readonly jobType _job;

        // dočasná pole
        private simpleLType? _sme;
        private simpleLType? _endbydeath;
        private simpleLType? _notstart;
        private simpleLType? _cont;

        public JobTypeBuilder()
        {
            _job = new jobType();
        }

        // ===== atributy XML =====

        public JobTypeBuilder Oid(string value)
        {
            // Blank or whitespace input is skipped rather than cleared, so Oid("") after Oid("X")
            // leaves oid as "X". The string setters below follow the same rule.
            if (!string.IsNullOrWhiteSpace(value))
                _job.oid = value;

            return this;
        }

        public JobTypeBuilder Fro(DateTime? value)
        {
            if (value.HasValue)
            {
                _job.fro = value.Value;
            }
            // Logs even when value is null; a null nullable date interpolates as an empty string,
            // so the line reads "job.fro = ".
            Logger.Debug(
                $"job.fro = {value:yyyy-MM-dd}");
            return this;
        }

        public JobTypeBuilder ContractFro(DateTime? value)
        {
            if (value.HasValue)
            {
                _job.contractfro = value.Value;
            }
            Logger.Debug(
                $"job.contractfro = {value:yyyy-MM-dd}");
            return this;
        }

        public JobTypeBuilder To(DateTime? value)
        {
            if (value.HasValue)
                _job.to = value.Value;

            return this;
        }

        public JobTypeBuilder Rel(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.rel = value;
            Logger.Debug(
                "job.rel = " + value);

            return this;
        }

        public JobTypeBuilder RelDetail(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.relDetail = value;
            Logger.Debug(
                "job.relDetail = " + value);

            return this;
        }

        public JobTypeBuilder Relat(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.relat = value;

            return this;
        }

        public JobTypeBuilder Place(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.place = value;

            return this;
        }

        public JobTypeBuilder Preplace(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.preplace = value;

            return this;
        }

        public JobTypeBuilder ContractPlace(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.contractplace = value;

            return this;
        }

        public JobTypeBuilder Cit(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.cit = value;

            return this;
        }

        public JobTypeBuilder Municode(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.municode = value;

            return this;
        }

        public JobTypeBuilder Workmode(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _job.workmode = value;

            return this;
        }

        // ===== simpleLType atributy =====

        public JobTypeBuilder Sme(string value)
        {
            // The A/N value is parsed immediately, so invalid input such as "Y" or an untrimmed "
            // A" throws here. The result is only held in _sme and reaches the jobType when Build
            // runs.
            if (!string.IsNullOrWhiteSpace(value))
                _sme = ParseSimpleL(value);

            return this;
        }

        public JobTypeBuilder EndByDeath(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _endbydeath = ParseSimpleL(value);

            return this;
        }

        public JobTypeBuilder NotStart(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _notstart = ParseSimpleL(value);

            return this;
        }

        public JobTypeBuilder Cont(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                _cont = ParseSimpleL(value);

            return this;
        }

        // ===== elementy =====

        public JobTypeBuilder Prof(Action<JobProfBuilder> configure)
        {
            // A null delegate leaves the job untouched and creates no prof element.
            if (configure == null)
                return this;

            // An existing prof is reused, so several Prof calls all configure the same object
            // rather than replacing it.
            if (_job.prof == null)
                _job.prof = new jobTypeProf();

            configure(new JobProfBuilder(_job.prof));
            return this;
        }

        public JobTypeBuilder Position(Action<JobPositionBuilder> configure)
        {
            if (configure == null)
                return this;

            if (_job.position == null)
                _job.position = new jobTypePosition();

            configure(new JobPositionBuilder(_job.position));
            return this;
        }

        // ===== finalizace =====

        public jobType Build()
        {
            // Each held flag is copied only when it was set; an unset flag leaves the jobType
            // field at whatever value it already had.
            if (_sme.HasValue)
            {
                Logger.Debug(
                    $"job.sme = {_sme.Value}");
                _job.sme = _sme.Value;
            }

            if (_endbydeath.HasValue)
            {
                Logger.Debug(
                    $"job.endbydeath = {_endbydeath.Value}");
                _job.endbydeath = _endbydeath.Value;
            }

            if (_notstart.HasValue)
                _job.notstart = _notstart.Value;

            if (_cont.HasValue)
                _job.cont = _cont.Value;

            return _job;
        }
        /// <summary>
        /// Counts as data any non-blank string among rel, relat, place, preplace, contractplace,
        /// cit, municode and workmode, any of the three dates that differs from default(DateTime),
        /// or a qualifying prof or position.
        /// </summary>
        public bool HasData
        {
            get
            {
                bool hasProf =
                    _job.prof != null &&
                    (!string.IsNullOrWhiteSpace(_job.prof.clas) ||
                     !string.IsNullOrWhiteSpace(_job.prof.edu));

                // Position counts when it has a non-blank name or when leadSpecified is true; the
                // inline note says that covers a lead of either A or N.
                bool hasPosition =
                    _job.position != null &&
                    (!string.IsNullOrWhiteSpace(_job.position.name) ||
                     _job.position.leadSpecified); // zadané A i N

                // Dates are compared with default(DateTime), so a date set explicitly to
                // DateTime.MinValue is treated as not set.
                return
                    !string.IsNullOrWhiteSpace(_job.rel) ||
                    _job.fro != default ||
                    _job.contractfro != default ||
                    _job.to != default ||
                    !string.IsNullOrWhiteSpace(_job.relat) ||
                    !string.IsNullOrWhiteSpace(_job.place) ||
                    !string.IsNullOrWhiteSpace(_job.preplace) ||
                    !string.IsNullOrWhiteSpace(_job.contractplace) ||
                    !string.IsNullOrWhiteSpace(_job.cit) ||
                    !string.IsNullOrWhiteSpace(_job.municode) ||
                    !string.IsNullOrWhiteSpace(_job.workmode) ||
                    hasProf ||
                    hasPosition;
            }
        }
        // ===== helpers =====

        private static simpleLType ParseSimpleL(string value)
        {
            // Matching is exact and case-insensitive: "a" gives A and "N" gives N. Any other text,
            // including text with surrounding spaces, throws ArgumentException with the value in
            // the message.
            if (string.Equals(value, "A", StringComparison.OrdinalIgnoreCase))
                return simpleLType.A;

            if (string.Equals(value, "N", StringComparison.OrdinalIgnoreCase))
                return simpleLType.N;

            throw new ArgumentException(
                $"Neplatná hodnota simpleLType: '{value}'");
        }
    }
}
