namespace Dalrabex.Enums
{
    /// <summary>
    /// Values rise with seriousness, so severities compare numerically, e.g. &gt;= Warning.
    /// </summary>
    public enum ValidationSeverity
    {
        /// <summary>
        /// Informativní sdělení (např. připomínky).
        /// </summary>
        Info = 0,

        /// <summary>
        /// Upozornění – nemusí být fatální.
        /// </summary>
        Warning = 1,

        /// <summary>
        /// Chyba – data jsou neplatná daným pravidlem.
        /// </summary>
        Error = 2
    }
}
