using System.Collections.Generic;
using System.Linq;
using Dalrabex.Enums;

namespace Dalrabex.Helpers.Validation
{
    /// <summary>
    /// Sběr validačních zpráv ze všech kroků (XSD, služba ČSSZ).
    /// </summary>
    public class ValidationContext
    {
        public List<ValidationMessage> Messages { get; } = new List<ValidationMessage>();

        public bool IsValid => !Messages.Any(m => m.Severity == ValidationSeverity.Error);

        public void Add(ValidationMessage message)
        {
            Messages.Add(message);
        }
    }
}
