/*
 * Adds each web-service error string to the validation context as an Error from the CsszService
 * source, in input order. An empty sequence adds nothing.
 */
using System.Collections.Generic;
using Dalrabex.Enums;

namespace Dalrabex.Helpers.Validation
{
    public static class CsszServiceValidatorStep
    {
        public static void Execute(ValidationContext ctx, IEnumerable<string> wsErrors)
        {
            foreach (var err in wsErrors)
            {
                ctx.Add(new ValidationMessage(
                    ValidationSeverity.Error,
                    ValidationSource.CsszService,
                    err
                ));
            }
        }
    }
}
