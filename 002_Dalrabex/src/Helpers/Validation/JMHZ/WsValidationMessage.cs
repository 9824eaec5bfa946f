namespace Dalrabex.Helpers.Validation.JMHZ
{
    /// <summary>
    /// Model pro JMHZ WS validace.
    /// </summary>
    public class WsValidationMessage
    {
        public string FormularIdentifikace { get; set; }
        public string Kod { get; set; }
        public string Popis { get; set; }

        /// <summary>
        /// Two separate flags: nothing here stops both, or neither, from being true.
        /// </summary>
        public bool IsSchemaError { get; set; }   // XSD chyba
        public bool IsLogicError { get; set; }   // obsahová chyba
    }
}
