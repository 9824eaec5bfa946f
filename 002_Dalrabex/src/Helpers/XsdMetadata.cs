/*
 * Holds XSD element descriptions keyed by XmlPath, case-insensitively. Add keeps the first entry
 * for a path, RegisterSchema replaces it, and IsOptional returns false for unknown paths.
 */
using System.Collections.Generic;

namespace Dalrabex.Helpers
{
    public class XsdElementInfo
    {
        public string XsdType { get; set; }

        public string XmlPath { get; set; }

        public bool IsAttribute { get; set; }

        public bool IsOptional { get; set; }

        public string XmlType { get; set; }
        public string Documentation { get; set; }
        /// <summary>
        /// Starts as an empty list, so callers can append without a null check unless the list is
        /// replaced.
        /// </summary>
        public List<string> Ids { get; set; } = new List<string>();
    }

    public class XsdMetadata
    {
        private readonly Dictionary<string, XsdElementInfo> _elements = new Dictionary<string, XsdElementInfo>(System.StringComparer.OrdinalIgnoreCase);
        public void Add(XsdElementInfo info)
        {
            // Unlike RegisterSchema, this has no guard: a null info or a null XmlPath throws.
            if (!_elements.ContainsKey(info.XmlPath))
                _elements.Add(info.XmlPath, info);
        }

        public bool IsOptional(string path)
        {
            return _elements.TryGetValue(path, out var info) && info.IsOptional;
        }

        /// <summary>
        /// Exposes the live dictionary, so changes made through it bypass the rules in Add and
        /// RegisterSchema.
        /// </summary>
        public Dictionary<string, XsdElementInfo> Elements => _elements;

        public void RegisterSchema(XsdElementInfo element)
        {
            if (element == null || string.IsNullOrWhiteSpace(element.XmlPath))
                return;

            // Blank paths are skipped above. The indexer then overwrites any entry with the same
            // path, ignoring case.
            _elements[element.XmlPath] = element;
        }

        public bool TryGet(string path, out XsdElementInfo info)
        {
            return _elements.TryGetValue(path, out info);
        }
    }
}
