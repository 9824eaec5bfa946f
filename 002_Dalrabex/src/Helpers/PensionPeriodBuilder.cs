using System;
using Dalrabex.Common.CSSZ.REGZEC25;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Never yields null, and an unset date stays default(DateTime). Callers use HasData to decide
    /// whether the period is kept, as CommitPensionPeriod does.
    /// </summary>
    public sealed class PensionPeriodBuilder
    {
        private readonly unemplcompTypePensionperiod _period;
        private bool _hasAnyValue;

        public PensionPeriodBuilder()
        {
            _period = new unemplcompTypePensionperiod();
        }

        public PensionPeriodBuilder Fro(DateTime? value)
        {
            if (value.HasValue)
            {
                _period.fro = value.Value;
                _hasAnyValue = true;
            }

            return this;
        }

        public PensionPeriodBuilder To(DateTime? value)
        {
            if (value.HasValue)
            {
                _period.to = value.Value;
                _hasAnyValue = true;
            }

            return this;
        }

        /// <summary>
        /// true pokud period obsahuje alespoň jednu hodnotu
        /// </summary>
        public bool HasData => _hasAnyValue;

        public unemplcompTypePensionperiod Build()
        {
            // ⚠️ NEVRACEJ null – builder má vždy vytvořit object
            // rozhodnutí o include v XML je na orchestratoru
            return _period;
        }
    }
}
