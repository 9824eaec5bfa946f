/*
 * Collects the values of one fact section and produces a factType, or null when no setter received
 * a value. highedu and ztp go straight into the factType. Type, Fro and To are held in separate
 * fields and combined into a factTypeHealtrest only in Build, so healtrest is attached only when
 * at least one of those three was given.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;
using System;

namespace Dalrabex.Helpers
{
    public sealed class FactTypeBuilder
    {
        private readonly factType _fact;
        private bool _hasData;
        /// <summary>
        /// Pending healtrest values are kept outside _fact so that no healtrest object is created
        /// when none of them is supplied.
        /// </summary>
        private string _healtrestType;
        private DateTime? _healtrestFro;
        private DateTime? _healtrestTo;

        public FactTypeBuilder()
        {
            _fact = new factType();
        }
        public FactTypeBuilder HighEdu(string value)
        {
            if(!string.IsNullOrWhiteSpace(value))
            {
                _fact.highedu = value;
                _hasData = true;
                Logger.Debug($"fact.highedu = '{value}'");
            }
            return this;
        }

        public FactTypeBuilder Ztp(simpleLType? value)
        {
            if(value.HasValue)
            {
                _fact.ztp = value.Value;
                _hasData = true;
                Logger.Debug($"fact.ztp = {value}");
            }
            return this;
        }

        /// <summary>
        /// Type, Fro and To feed healtrest; they are not fields of factType itself.
        /// </summary>
        public FactTypeBuilder Type(string value)
        {
            if(!string.IsNullOrWhiteSpace(value))
            {
                _healtrestType = value;
                _hasData = true;
                Logger.Debug($"fact.healtrest.type = '{value}'");
            }
            return this;
        }

        public FactTypeBuilder Fro(DateTime? value)
        {
            if(value.HasValue)
            {
                _healtrestFro = value;
                _hasData = true;
                Logger.Debug($"fact.healtrest.fro = '{value:yyyy-MM-dd}'");
            }
            return this;
        }

        public FactTypeBuilder To(DateTime? value)
        {
            if(value.HasValue)
            {
                _healtrestTo = value;
                _hasData = true;
                Logger.Debug($"fact.healtrest.type = {value}");
            }
            return this;
        }

        public factType Build()
        {
            if(!_hasData)
            {
                return null; // fact nebude v XML existovat
            }

            // healtrest pouze pokud obsahuje data
            if(!string.IsNullOrWhiteSpace(_healtrestType) ||
               _healtrestFro.HasValue ||
               _healtrestTo.HasValue)
            {
                // Each healtrest field is copied only when supplied. For example, giving only Fro
                // yields a healtrest whose type and to keep their defaults. Each Build call
                // creates a fresh healtrest object.
                var hr = new factTypeHealtrest();

                if(!string.IsNullOrWhiteSpace(_healtrestType))
                    hr.type = _healtrestType;

                if(_healtrestFro.HasValue)
                    hr.fro = _healtrestFro.Value;

                if(_healtrestTo.HasValue)
                    hr.to = _healtrestTo.Value;
                _fact.healtrest = hr;
            }
            return _fact;
        }
    }
}
