/*
 * Builds an unemplcompType from optional text values, two A/N flags and a list of pension periods.
 * Text and flag setters write straight onto the object and set _hasData. Periods are filled
 * through a pending PensionPeriodBuilder, which PensionPeriod configures and CommitPensionPeriod
 * moves into the list. Build returns null when no value and no period were recorded.
 */
using System;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    public sealed class UnemplcompTypeBuilder
    {
        private readonly unemplcompType _unempl;
        private bool _hasData;
        private PensionPeriodBuilder _currentPeriod;
        /// <summary>
        /// Holds the pending period between PensionPeriod and CommitPensionPeriod. A commit that
        /// stores the period sets this back to null, so the next PensionPeriod call starts a fresh
        /// one.
        /// </summary>
        private PensionPeriodBuilder _pensionPeriod;
        public UnemplcompTypeBuilder()
        {
            _unempl = new unemplcompType();
            // _unempl.pensionperiod zde už není inicializované
        }

        // =========================
        // Textové atributy
        // =========================

        public UnemplcompTypeBuilder Rsn(string value)
        {
            // Blank input is ignored and does not mark the builder as having data; every text
            // setter here works the same way.
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.rsn = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder TypeEmpl(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.typeempl = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder AvgMonEar(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.avgmonear = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder RsnTerRel(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.rsnterrel = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder RsnTerEmpl(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.rsnterempl = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder Replacement(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.replacement = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder GoldenHandshake(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.goldenhandshake = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder SeverancePay(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.severancepay = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder Disposal(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.disposal = value;
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder EarlyTerm(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.earlyterm = value;
                _hasData = true;
            }
            return this;
        }

        // =========================
        // simpleLType (belong, fullpay)
        // =========================

        public UnemplcompTypeBuilder Belong(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                // Non-blank text other than A or N, in any case, throws ArgumentException and
                // leaves _hasData unchanged.
                _unempl.belong = ParseSimpleL(value);
                _hasData = true;
            }
            return this;
        }

        public UnemplcompTypeBuilder FullPay(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _unempl.fullpay = ParseSimpleL(value);
                _hasData = true;
            }
            return this;
        }

        // =========================
        // Pensionperiod
        // =========================
        public UnemplcompTypeBuilder PensionPeriod(
      Action<PensionPeriodBuilder> configure)
        {
            if (configure == null)
                return this;

            // The pending builder is reused across calls, so a fro given in one call and a to
            // given in a later call end up in the same period.
            if (_pensionPeriod == null)
                _pensionPeriod = new PensionPeriodBuilder();

            configure(_pensionPeriod);
            return this;
        }
        public UnemplcompTypeBuilder CommitPensionPeriod()
        {
            // With no pending builder, or one that has neither date, the commit does nothing. A
            // pending builder is then left in place for further configure calls.
            if (_pensionPeriod == null || !_pensionPeriod.HasData)
                return this;

            if (_unempl.pensionperiod == null)
                _unempl.pensionperiod = new System.Collections.Generic.List<unemplcompTypePensionperiod>();

            var newPeriod = _pensionPeriod.Build();

            // ---- KONTROLA: pokud poslední period není uzavřen a nový To je jen doplnění ----
            if (_unempl.pensionperiod.Count > 0)
            {
                var last = _unempl.pensionperiod[_unempl.pensionperiod.Count - 1];

                // Dates equal to default(DateTime) count as missing, which is the value
                // PensionPeriodBuilder leaves in an unset date.
                bool lastHasTo = last.to != default(System.DateTime);
                bool newHasToOnly = newPeriod.fro == default(System.DateTime) && newPeriod.to != default(System.DateTime);

                // Merges a to-only period into an open last period. If the last entry has fro=D1
                // and no to, and the new one has only to=D2, the last entry becomes D1 to D2 and
                // nothing is added. If the last entry already has a to, the to-only period is
                // appended as its own entry with a default fro.
                if (last.fro != default(System.DateTime) && !lastHasTo && newHasToOnly)
                {
                    // doplnit existující period místo nového záznamu
                    last.to = newPeriod.to;
                    _pensionPeriod = null;
                    return this;
                }
            }

            // ---- přidání nového period ----
            _unempl.pensionperiod.Add(newPeriod);
            // Only appending sets _hasData; the merge path needs an earlier append, so the flag is
            // already set by then.
            _hasData = true;
            _pensionPeriod = null;

            return this;
        }




        // =========================
        // Finální build
        // =========================

        public unemplcompType Build()
        {
            // unempl objekt existuje, ale neobsahuje žádná data → null
            if (!_hasData)
            {
                // When no text or flag was set, the object is still returned if it holds at least
                // one period.
                if (_unempl.pensionperiod == null ||
                    _unempl.pensionperiod.Count == 0)
                    return null;
            }

            return _unempl;
        }

        // =========================
        // helpers
        // =========================

        private static simpleLType ParseSimpleL(string value)
        {
            // Exact, case-insensitive A/N match; untrimmed input such as " A" throws.
            if (string.Equals(value, "A", System.StringComparison.OrdinalIgnoreCase))
                return simpleLType.A;

            if (string.Equals(value, "N", System.StringComparison.OrdinalIgnoreCase))
                return simpleLType.N;

            throw new System.ArgumentException(
                $"Neplatná hodnota simpleLType: '{value}'");
        }

    }
}
