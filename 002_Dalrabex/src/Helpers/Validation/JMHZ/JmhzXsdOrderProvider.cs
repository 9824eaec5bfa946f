/*
 * Loads XSD files and, for each named complexType that has a sequence, records the ordered names
 * of its child elements. It also records each named element's type attribute without its prefix.
 * JmhzXmlReorderEngine uses GetTypeForElement and then GetOrder. GetOrderByPath looks up the same
 * per-type lists by full path, by "<last segment>Type", or by the last segment. All maps use bare
 * names across all files, so a later definition with the same name replaces an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Dalrabex.Logging;

namespace Dalrabex.Helpers.Validation.JMHZ
{
    /// <summary>
    /// Parser XSD schéma pro zjištění pořadí XML elementů pro jednotlivé typy definic TYP_*.
    /// </summary>
    public class JmhzXsdOrderProvider
    {
        /// <summary>
        /// Keyed by complexType name. The same list objects are also stored in _pathOrders.
        /// </summary>
        private readonly Dictionary<string, List<string>> _orders = new Dictionary<string, List<string>>();
        /// <summary>
        /// Element names form a single namespace across all types. Two elements with the same name
        /// but different types end up with whichever was read last.
        /// </summary>
        private readonly Dictionary<string, string> _elementToType = new Dictionary<string, string>();

        /// <summary>
        /// Filled with the same keys and lists as _orders. GetOrderByPath's full-path step
        /// therefore matches only when the path equals a type name.
        /// </summary>
        private readonly Dictionary<string, List<string>> _pathOrders =
            new Dictionary<string, List<string>>();

        public JmhzXsdOrderProvider(IEnumerable<string> xsdPaths)
        {
            foreach (var path in xsdPaths)
            {
                var doc = new XmlDocument();
                // Load throws on a missing file or malformed XML, which aborts the constructor and
                // leaves no provider.
                doc.Load(path);

                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");

                // The "//" search also finds anonymous nested complexTypes, but the name check
                // below skips them.
                var complexTypes = doc.SelectNodes("//xs:complexType", ns);

                foreach (XmlNode ct in complexTypes)
                {
                    var typeName = ct.Attributes?["name"]?.Value;
                    if (string.IsNullOrEmpty(typeName))
                        continue;

                    // všechny varianty sekvence
                    var sequence =
                        ct.SelectSingleNode("xs:sequence", ns) ??
                        ct.SelectSingleNode("xs:complexContent/xs:extension/xs:sequence", ns) ??
                        ct.SelectSingleNode(".//xs:sequence", ns);
                    // The sequence lookup tries a direct child, then an extension's own sequence,
                    // then any nested sequence. For a derived type, only the elements added by the
                    // extension are listed, not those of the base type.
                    if (sequence == null)
                    {
                        Logger.Debug("NO SEQUENCE FOUND FOR TYPE: " + typeName);
                        continue;
                    }

                    Logger.Debug("SEQUENCE FOUND FOR TYPE: " + typeName);

                    var order = new List<string>();

                    // Elements nested inside inline element declarations are excluded. Elements
                    // inside nested choice or sequence groups are kept, in document order.
                    var elements = sequence.SelectNodes(".//xs:element[not(ancestor::xs:element)]", ns);

                    foreach (XmlNode el in elements)
                    {
                        // Logs the order as it stands before the current element is added.
                        Logger.Debug("ORDER for " + typeName + ": " + string.Join(",", order));

                        var nameAttr = el.Attributes?["name"]?.Value;
                        // Elements declared with ref and no name are skipped, so they never appear
                        // in the order.
                        if (string.IsNullOrEmpty(nameAttr))
                            continue;
                        order.Add(nameAttr);

                        var typeAttr = el.Attributes?["type"]?.Value;
                        if (!string.IsNullOrEmpty(typeAttr))
                            _elementToType[nameAttr] = typeAttr.Split(':').Last();
                    }

                    // A type whose sequence holds no named elements is not stored, so GetOrder
                    // returns null for it.
                    if (order.Count > 0)
                    {
                        _pathOrders[typeName] = order;
                        _orders[typeName] = order;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, so a caller that changes it also changes later lookups.
        /// </summary>
        public List<string> GetOrder(string typeName)
        {
            return _orders.TryGetValue(typeName, out var order) ? order : null;
        }

        public string GetTypeForElement(string elementName)
        {
            return _elementToType.TryGetValue(elementName, out var type) ? type : null;
        }

        public List<string> GetOrderByPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;

            // Example: "a/b/osoba" tries "a/b/osoba", then "osobaType", then "osoba", and returns
            // null if none exists.
            var elementName = path.Split('/').Last();

            // 1. plný path (nejpřesnější)
            if (_pathOrders.TryGetValue(path, out var order))
                return order;

            // 2. fallback <název>Type
            var typeName = elementName + "Type";
            if (_pathOrders.TryGetValue(typeName, out order))
                return order;

            // 3. poslední fallback
            return _pathOrders.TryGetValue(elementName, out order)
                ? order
                : null;
        }
    }
}
