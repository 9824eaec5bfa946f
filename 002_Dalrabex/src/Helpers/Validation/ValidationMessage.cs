using Dalrabex.Enums;

namespace Dalrabex.Helpers.Validation
{
    /// <summary>
    /// Obecná validační zpráva – nezávislá na typu validačního kroku
    /// </summary>
    public sealed class ValidationMessage
    {
        public ValidationSeverity Severity { get; private set; }
        public ValidationSource Source { get; private set; }

        /// <summary>
        /// Kód chyby – typicky WS validace, XSD nemusí mít
        /// </summary>
        public string Code { get; private set; }

        /// <summary>
        /// Lidsky čitelná zpráva
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Volitelný kontext (formulářId, entita, identifikace)
        /// </summary>
        public string Formular { get; private set; }

        /// <summary>
        /// Code and formular are optional and stay null when not given.
        /// </summary>
        public ValidationMessage(
            ValidationSeverity severity,
            ValidationSource source,
            string message,
            string code = null,
            string formular = null)
        {
            Severity = severity;
            Source = source;
            Message = message;
            Code = code;
            Formular = formular;
        }

        public override string ToString()
        {
            string prefix;

            // Any other source, including values added later, gets "[INT]".
            switch (Source)
            {
                case ValidationSource.Xsd:
                    prefix = "[XSD]";
                    break;
                case ValidationSource.CsszService:
                    prefix = "[WS]";
                    break;
                default:
                    prefix = "[INT]";
                    break;
            }

            // Code and Formular are left out of the text.
            return prefix + " " + Message;
        }
    }
}
