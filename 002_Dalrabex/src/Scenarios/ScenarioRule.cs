namespace Dalrabex.Scenarios
{
    /// <summary>
    /// Represents one scenario rule line like:
    /// / Path / Required / IfNull=... / Present=...
    /// </summary>
    public class ScenarioRule
    {
        /// <summary>
        /// Both values are kept as raw text. Nothing here parses or validates them.
        /// </summary>
        public string Path { get; set; }
        public string Condition { get; set; }  // e.g. IfNull=/buprav/INDSPRAV, Present=...
    }
}
