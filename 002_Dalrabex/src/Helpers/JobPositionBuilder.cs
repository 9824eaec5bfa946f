/*
 * Writes name and lead into a jobTypePosition supplied by the caller instead of creating one.
 * Changes therefore appear directly in whichever job object owns that position.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class JobPositionBuilder
    {
        private readonly jobTypePosition _pos;
        public JobPositionBuilder(jobTypePosition pos)
        {
            _pos = pos;
        }

        public JobPositionBuilder Name(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _pos.name = value;
                Logger.Debug($"job.position.name = '{value}'");
            }
            return this;
        }

        /// <summary>
        /// A null lead leaves the existing value in place; A or N is copied as is.
        /// </summary>
        public JobPositionBuilder Lead(simpleLType? value)
        {
            if (value.HasValue)
            {
                _pos.lead = value.Value;
                Logger.Debug($"job.position.lead = {value}");
            }
            return this;
        }
    }
}
