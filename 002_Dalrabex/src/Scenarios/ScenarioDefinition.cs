/*
 * One scenario, which ScenarioEngine keys by Act, with Name and Rules alongside.
 */
namespace Dalrabex.Scenarios
{
    public class ScenarioDefinition
    {
        public int Act { get; set; }
        public string Name { get; set; }
        public ScenarioRuleSet Rules { get; set; }
    }
}
