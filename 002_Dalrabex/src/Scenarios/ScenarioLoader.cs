/*
 * Load ignores file, logs a warning and returns an engine with no scenarios, so Evaluate always
 * takes its no-scenario branch.
 */
using Dalrabex.Logging;

namespace Dalrabex.Scenarios
{
    public static class ScenarioLoader
    {
        public static ScenarioEngine Load(string file)
        {
            Logger.Warn("Scenario DSL not loaded yet – legacy behavior active");
            return new ScenarioEngine(new System.Collections.Generic.List<ScenarioDefinition>());
        }
    }
}
