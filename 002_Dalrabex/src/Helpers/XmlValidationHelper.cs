/*
 * Validates XML text against a schema set loaded at construction and returns the problems as
 * strings instead of throwing. Validate streams the text through a validating reader.
 * ValidateRegzecXml validates a loaded document and adds to each message the path to the failing
 * node, the sqnr of the enclosing employee element and a description. Descriptions come from the
 * lookup that EnableRegzecAnnotations fills, so that method must run first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Validace XML textu proti XSD šablonám z konfigurace.
    /// </summary>
    public class XmlValidationHelper
    {
        private readonly XmlSchemaSet _schemas = new XmlSchemaSet();
        /// <summary>
        /// Maps an element or attribute name to its collapsed documentation text, with names
        /// matched case-insensitively.
        /// </summary>
        private readonly Dictionary<string, string> _annotations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public XmlValidationHelper(List<string> xsdFiles)
        {
            // chybějící šablonu už ohlásila konfigurace (XSD šablona nebyla nalezena)
            foreach (var xsd in xsdFiles)
                if (File.Exists(xsd))
                    _schemas.Add(null, xsd);
        }

        public List<string> Validate(string xml)
        {
            var errors = new List<string>();

            var settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                DtdProcessing = DtdProcessing.Ignore,
                Schemas = _schemas
            };
            // Collecting validation events here keeps the reader from throwing on them; malformed
            // XML still throws XmlException from Read.
            settings.ValidationEventHandler += (s, e) =>
                errors.Add($"{e.Message} (řádek {e.Exception?.LineNumber}, pozice {e.Exception?.LinePosition})");

            using (var reader = XmlReader.Create(new StringReader(xml), settings))
            {
                // Reading to the end drives validation of every node.
                while (reader.Read()) { }
            }

            return errors;
        }

        /// <summary>
        /// Načte popisy prvků a atributů (xs:annotation/xs:documentation) pro chybová hlášení REGZEC.
        /// </summary>
        public void EnableRegzecAnnotations(List<string> xsdFiles)
        {
            foreach (var xsd in xsdFiles)
            {
                var doc = new XmlDocument();
                doc.Load(xsd);

                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("xs", "http://www.w3.org/2001/XMLSchema");

                // Selects element and attribute declarations at any depth, local or global, and
                // keys them by name only.
                foreach (XmlNode node in doc.SelectNodes("//xs:element[@name] | //xs:attribute[@name]", ns))
                {
                    var name = node.Attributes["name"].Value;
                    var text = node.SelectSingleNode("xs:annotation/xs:documentation", ns)?.InnerText;

                    // The first description found for a name wins across all files; runs of
                    // whitespace collapse, so "Start\n   date" becomes "Start date".
                    if (!string.IsNullOrWhiteSpace(text) && !_annotations.ContainsKey(name))
                        _annotations[name] = Regex.Replace(text, @"\s+", " ").Trim();
                }
            }
        }

        /// <summary>
        /// Validace REGZEC: chyba nese pořadí zaměstnance (sqnr), popis prvku z anotace a cestu v dokumentu.
        /// </summary>
        public List<string> ValidateRegzecXml(string xml)
        {
            var errors = new List<string>();
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            doc.Schemas = _schemas;

            doc.Validate((s, e) =>
            {
                // SourceObject is the node being validated; when it is absent, the path is empty
                // and no description is added.
                var node = (e.Exception as XmlSchemaValidationException)?.SourceObject as XmlNode;
                var path = new List<string>();
                string sqnr = null;

                // Walks up to the document, following OwnerElement for an attribute, which has no
                // ParentNode; inserting at 0 builds the path root-first, e.g. /root/employee/@id.
                for (var n = node; n != null && !(n is XmlDocument); n = n is XmlAttribute a ? a.OwnerElement : n.ParentNode)
                {
                    path.Insert(0, n is XmlAttribute ? "@" + n.LocalName : n.LocalName);
                    // Because the walk goes upward, the outermost employee element is the last to
                    // set sqnr.
                    if (n.LocalName == "employee" && n is XmlElement employee)
                        sqnr = employee.GetAttribute("sqnr");
                }

                var popis = node != null && _annotations.TryGetValue(node.LocalName, out var text) ? text + ": " : "";
                var prefix = string.IsNullOrEmpty(sqnr) ? "" : "Zaměstnanec (sqnr=" + sqnr + ")\n";

                errors.Add(prefix + popis + e.Message + " Cesta: /" + string.Join("/", path));
            });

            return errors;
        }

        public string BuildTxtReport(List<string> rawResults)
        {
            // Delegates the report building to Program.BuildTxtReport.
            return Program.BuildTxtReport(rawResults);
        }
    }
}
