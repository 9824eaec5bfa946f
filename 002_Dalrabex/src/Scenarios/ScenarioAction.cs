namespace Dalrabex.Scenarios
{
    /// <summary>
    /// Allow is first, so a default ScenarioAction value permits editing.
    /// </summary>
    public enum ScenarioAction
    {
        Allow,      // nech uživatele editovat
        Skip,       // vůbec nededituj (nechej prázdné / default)
        Require,    // nech editovat, případně nastav příznak "povinné"
        Forbid,     // nepovoluj editaci (read-only)
        Override,
    }
}
