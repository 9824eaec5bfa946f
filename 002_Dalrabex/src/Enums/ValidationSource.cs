namespace Dalrabex.Enums
{
    /// <summary>
    /// Xsd is 0, so a default or unset source reads as Xsd, not Internal.
    /// </summary>
    public enum ValidationSource
    {
        /// <summary>
        /// Kontrola proti XSD schématu / rozsahu hodnot.
        /// </summary>
        Xsd = 0,

        /// <summary>
        /// Kontrola proti externí službě (CSSZ / VZP / MPSV ...).
        /// </summary>
        CsszService = 1,

        /// <summary>
        /// Vnitřní logické pravidlo aplikace.
        /// </summary>
        Internal = 2
    }
}
