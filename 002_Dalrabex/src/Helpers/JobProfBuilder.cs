/*
 * Writes clas and edu into a jobTypeProf supplied by the caller, so each change lands directly in
 * the owning job object. Blank input is ignored and leaves earlier values in place.
 */
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Logging;

namespace Dalrabex.Helpers
{
    public sealed class JobProfBuilder
    {
        private readonly jobTypeProf _prof;
        public JobProfBuilder(jobTypeProf prof)
        {
            _prof = prof;
        }

        /// <summary>
        /// A second non-blank call overwrites the previous value; values are stored untrimmed.
        /// </summary>
        public JobProfBuilder Clas(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _prof.clas = value;
                Logger.Debug($"job.prof.clas = '{value}'");
            }
            return this;
        }
        public JobProfBuilder Edu(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                _prof.edu = value;
                Logger.Debug($"job.prof.edu = '{value}'");
            }
            return this;
        }
    }
}
