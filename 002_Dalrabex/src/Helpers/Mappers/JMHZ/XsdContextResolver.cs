/*
 * Looks up the XsdDocIndex nodes for an id and prefers those whose path contains the lower-cased
 * form type name between slashes, falling back to every candidate when none match.
 */
using System.Collections.Generic;
using System.Linq;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class XsdContextResolver
    {
        private readonly XsdDocIndex _index;

        public XsdContextResolver(XsdDocIndex index)
        {
            _index = index;
        }

        public List<XsdNode> Resolve(string id, Enums.JmhzFormType formType)
        {
            var candidates = _index.Get(id);

            if (candidates == null || candidates.Count == 0)
                return new List<XsdNode>();

            // For example JmhzFormType.Pestoun becomes "pestoun" and keeps only paths containing
            // "/pestoun/", compared in lower case.
            string formName = formType.ToString().ToLower();

            // priorita: správný kontext podle formuláře
            var filtered = candidates
                .Where(n => n.Path != null && n.Path.ToLower().Contains("/" + formName + "/"))
                .ToList();

            if (filtered.Count == 0)
                return candidates;

            return filtered;
        }

        /// <summary>
        /// Checks run in order, so column text containing markers of more than one group gets the
        /// first matching label, and text with none gives null.
        /// </summary>
        private string ResolveContextFromColumn(string column)
        {
            if (string.IsNullOrEmpty(column))
                return null;

            column = column.ToLower();

            // děti
            if (column.Contains("jmeno435") || column.Contains("10435"))
                return "Vyživované děti";

            // jiná osoba
            if (column.Contains("jmeno431") || column.Contains("10431"))
                return "Jiná osoba";

            // partner
            if (column.Contains("jmeno421") || column.Contains("10421"))
                return "Sleva na manžel";

            return null;
        }
    }
}
