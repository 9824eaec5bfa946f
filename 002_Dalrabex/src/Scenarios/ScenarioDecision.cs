/*
 * Holds the outcome of evaluating one XML node against a scenario, with static factories for each
 * ScenarioAction. The factories set Action and Message or OverrideValue but leave Include false
 * and Reason null.
 */
namespace Dalrabex.Scenarios
{
    public class ScenarioDecision
    {
        public bool Include { get; set; }       // whether the node stays
        public string Reason { get; set; }      // why
        public ScenarioAction Action { get; set; } // how it was handled
        public string OverrideValue { get; set; }
        public string Message { get; set; }

        // Factory helpers
        public static ScenarioDecision Allow() => new();
        public static ScenarioDecision Skip() => new() { Action = ScenarioAction.Skip };
        public static ScenarioDecision Require(string msg = null) => new() { Action = ScenarioAction.Require, Message = msg };
        public static ScenarioDecision Forbid(string msg = null) => new() { Action = ScenarioAction.Forbid, Message = msg };
        public static ScenarioDecision Override(string value) => new() { Action = ScenarioAction.Override, OverrideValue = value };
    }
}
