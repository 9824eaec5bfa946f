/*
 * Adds each XSD error string to the validation context as an Error from the Xsd source, in input
 * order; ValidationMessage.ToString prefixes these with "[XSD]".
 */
using System.Collections.Generic;
using Dalrabex.Enums;

namespace Dalrabex.Helpers.Validation
{
    public static class XsdValidatorStep
    {
        public static void Execute(ValidationContext ctx, IEnumerable<string> xsdErrors)
        {
            foreach (var err in xsdErrors)
            {
                ctx.Add(new ValidationMessage(
                    ValidationSeverity.Error,
                    ValidationSource.Xsd,
                    err
                ));
            }
        }
    }
}
