/*
 * Contract that decides per path and value, then is told of writes.
 */
namespace Dalrabex.Scenarios {
    public interface IScenarioEngine {
        ScenarioDecision Decide(string path, string value);
        void OnValueWritten(string path, string value);
    }
}
