using System.Collections.Generic;

namespace Dalrabex.Scenarios
{
    /// <summary>
    /// All rules defined for a single ACT scenario.
    /// </summary>
    public class ScenarioRuleSet
    {
        /// <summary>
        /// Each list is created with the set and has no setter, so callers can add rules but cannot
        /// replace a list.
        /// </summary>
        public List<ScenarioRule> Required { get; } = new();
        public List<ScenarioRule> Forbidden { get; } = new();
        public List<ScenarioRule> Conditional { get; } = new();
    }
}
