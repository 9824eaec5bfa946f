/*
 * Flattens compiled XSD schemas into lists of element and attribute descriptions, one list per
 * global element. AddContent and AddParticle recurse through complex types, and a set of the types
 * on the current path stops recursion. Add records each item in the flat list, in its parent's
 * Children and in _scanned. ScanFromTemplates compiles the given files, runs that scan to fill
 * _scanned and registers the entries in a new XsdMetadata.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Schema;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Projde XSD šablony a vrátí jejich prvky a atributy (cesta bez kořene, tečkami, atributy s '@').
    /// </summary>
    public class XsdScanner
    {
        private readonly string _folder;
        private readonly XmlSchemaSet _schemas = new XmlSchemaSet();
        /// <summary>
        /// Filled by Add during GetCsvStructures and cleared at its start, so it holds only the
        /// latest scan.
        /// </summary>
        private readonly List<XsdElementInfo> _scanned = new List<XsdElementInfo>();

        public XsdScanner()
        {
        }

        public XsdScanner(string folder)
        {
            _folder = folder;
        }

        public void LoadAllSchemas()
        {
            // Only the top level of the folder passed to the constructor is searched.
            foreach (var xsd in Directory.GetFiles(_folder, "*.xsd"))
                _schemas.Add(null, xsd);

            _schemas.Compile();
        }

        public XsdMetadata ScanFromTemplates(List<string> xsdFiles)
        {
            // Files join the same set as earlier loads, so the scan also covers schemas added
            // before.
            foreach (var xsd in xsdFiles)
                _schemas.Add(null, xsd);

            _schemas.Compile();
            // Called to fill _scanned; the returned dictionary is not used here.
            GetCsvStructures();

            var metadata = new XsdMetadata();
            foreach (var info in _scanned)
                metadata.RegisterSchema(info);

            return metadata;
        }

        public Dictionary<string, List<Common.XsdElementInfo>> GetCsvStructures()
        {
            var result = new Dictionary<string, List<Common.XsdElementInfo>>();
            _scanned.Clear();

            foreach (XmlSchemaElement root in _schemas.GlobalElements.Values)
            {
                var all = new List<Common.XsdElementInfo>();
                // The root itself is not recorded, only its attributes and content, and paths
                // start empty so they leave out the root name.
                AddContent(root, "", all, new List<Common.XsdElementInfo>(), new HashSet<XmlSchemaType>());
                // Lists are keyed by local name, so a later root with the same name replaces the
                // earlier list.
                result[root.Name] = all;
            }

            return result;
        }

        private void AddContent(XmlSchemaElement element, string path, List<Common.XsdElementInfo> all,
            List<Common.XsdElementInfo> children, HashSet<XmlSchemaType> stack)
        {
            var type = element.ElementSchemaType as XmlSchemaComplexType;
            // Simple types have no content, and a type already on the stack means recursion, so
            // both stop here.
            if (type == null || !stack.Add(type))
                return;

            foreach (XmlSchemaAttribute attr in type.AttributeUses.Values)
            {
                // Attributes are optional unless their use is required.
                Add(all, children, new Common.XsdElementInfo
                {
                    Name = attr.QualifiedName.Name,
                    Path = Join(path, "@" + attr.QualifiedName.Name),
                    IsAttribute = true,
                    Description = GetDocumentation(attr),
                    DataTypeName = attr.AttributeSchemaType?.QualifiedName.Name
                }, attr.Use != XmlSchemaUse.Required);
            }

            // Content starts as not optional, so optionality is judged relative to this element
            // only, not inherited from its ancestors.
            AddParticle(type.ContentTypeParticle, path, false, all, children, stack);
            stack.Remove(type);
        }

        private void AddParticle(XmlSchemaParticle particle, string path, bool optional, List<Common.XsdElementInfo> all,
            List<Common.XsdElementInfo> children, HashSet<XmlSchemaType> stack)
        {
            if (particle is XmlSchemaGroupBase group)
            {
                foreach (XmlSchemaParticle item in group.Items)
                    AddParticle(item, path, optional || group.MinOccurs == 0 || group is XmlSchemaChoice, all, children, stack);
            }
            else if (particle is XmlSchemaElement element)
            {
                // An unbounded maxOccurs is decimal.MaxValue, so it also counts as a list.
                var info = new Common.XsdElementInfo
                {
                    Name = element.QualifiedName.Name,
                    Path = Join(path, element.QualifiedName.Name),
                    IsList = element.MaxOccurs > 1,
                    Description = GetDocumentation(element),
                    DataTypeName = element.ElementSchemaType?.QualifiedName.Name
                };

                Add(all, children, info, optional || element.MinOccurs == 0);
                // Children go into info.Children, and through the shared all list into the root's
                // flat list.
                AddContent(element, info.Path, all, info.Children, stack);
            }
        }

        private void Add(List<Common.XsdElementInfo> all, List<Common.XsdElementInfo> children, Common.XsdElementInfo info, bool optional)
        {
            // technické ID je v dokumentaci jako "(ID 12345)"
            var id = Regex.Match(info.Description ?? "", @"\(ID\s*(\d+)\)");
            // A description of "Name (ID 12345)" gives "12345"; a missing description or one
            // without a marker gives null.
            info.XsdId = id.Success ? id.Groups[1].Value : null;

            all.Add(info);
            children.Add(info);

            _scanned.Add(new XsdElementInfo
            {
                XmlPath = info.Path,
                IsAttribute = info.IsAttribute,
                IsOptional = optional
            });
        }

        private static string Join(string path, string name)
        {
            // Join("a.b", "@c") gives "a.b.@c"; at the top level the name stands alone.
            return path.Length == 0 ? name : path + "." + name;
        }

        private static string GetDocumentation(XmlSchemaAnnotated item)
        {
            // Only the first documentation entry is used, with its markup texts joined by spaces.
            var doc = item.Annotation?.Items.OfType<XmlSchemaDocumentation>().FirstOrDefault();
            return doc?.Markup == null ? null : string.Join(" ", doc.Markup.Select(m => m.InnerText)).Trim();
        }
    }
}
