/*
 * Indexes scenario definitions by Act and answers decisions for each node. Include always equals
 * hasValue; only Reason shows whether a scenario exists for the act.
 */
using System.Collections.Generic;
using Dalrabex.Logging;

namespace Dalrabex.Scenarios
{
    /// <summary>
    /// Runs scenario evaluation for a single element.
    /// </summary>
    public class ScenarioEngine
    {
        private readonly Dictionary<int, ScenarioDefinition> _scenarios;

        public ScenarioEngine(IEnumerable<ScenarioDefinition> scenarios)
        {
            _scenarios = new Dictionary<int, ScenarioDefinition>();

            // Assignment by index means a later definition with the same Act replaces an earlier
            // one instead of throwing.
            foreach (var s in scenarios)
                _scenarios[s.Act] = s;
        }

        /// <summary>
        /// Evaluates scenario logic for an existing XML element.
        /// </summary>
        public ScenarioDecision Evaluate(
            int act,
            string path,
            bool hasValue,
            bool isChanged)
        {
            // In either branch, path and isChanged do not affect the result.
            if (!_scenarios.ContainsKey(act))
            {
                // no scenario → legacy behaviour
                return new ScenarioDecision
                {
                    Include = hasValue,
                    Reason = "No scenario → legacy behavior"
                };
            }

            return new ScenarioDecision
            {
                Include = hasValue,
                Reason = "Scenario engine not active yet"
            };
        }
    }
}
