/*
 * Compiles a set of XSD files and builds a tree of XsdNode objects that starts at a named global
 * element. Parse compiles the schemas and hands the root to CreateNode, which recurses through
 * AddParticle over attributes and content. Along the way each node gets a slash-separated path,
 * occurrence limits, choice-group membership, a length from its facets and the IDs found in its
 * documentation. A shared set of the complex types being expanded stops recursive types from
 * expanding forever.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    /// <summary>
    /// Načte XSD šablony a sestaví strom XsdNode od kořenového elementu
    /// (cesty, povinnost, volby xs:choice, délka a ID údajů z dokumentace "(ID 10051)").
    /// </summary>
    public class XsdParser
    {
        /// <summary>
        /// Captures the digits of a marker such as "(ID 10051)"; it ignores case and allows
        /// optional whitespace, so "(id10051)" also matches.
        /// </summary>
        private static readonly Regex IdRegex = new Regex(@"\(ID\s*(\d+)\)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Numbers xs:choice groups and is never reset, so ids stay unique within one Parse call
        /// and across calls on the same instance.
        /// </summary>
        private int _choiceCounter;

        public XsdNode Parse(IEnumerable<string> xsdFiles, string rootName)
        {
            var set = new XmlSchemaSet();

            // A null target namespace lets each schema's own targetNamespace apply; each path is
            // trimmed of surrounding whitespace.
            foreach (var file in xsdFiles)
                set.Add(null, file.Trim());

            // Compilation resolves types and references; ElementSchemaType, AttributeUses and
            // ContentTypeParticle, used below, depend on it.
            set.Compile();

            // Matches by local name only, ignoring namespace, and takes the first hit when several
            // global elements share that name.
            var root = set.GlobalElements.Values
                .Cast<XmlSchemaElement>()
                .FirstOrDefault(e => e.QualifiedName.Name == rootName);

            if (root == null)
                throw new XmlSchemaException("Kořenový element " + rootName + " nebyl v XSD nalezen.");

            return CreateNode(root, null, null, new HashSet<XmlSchemaType>());
        }

        private XsdNode CreateNode(XmlSchemaElement el, XsdNode parent, string choiceGroupId, HashSet<XmlSchemaType> typesOnPath)
        {
            // A MaxOccurs of decimal.MaxValue stands for unbounded; otherwise maxOccurs 5 becomes
            // "5". An element inside a choice is never required, even with minOccurs 1.
            var node = new XsdNode
            {
                Name = el.QualifiedName.Name,
                Type = el.ElementSchemaType?.QualifiedName.Name,
                Parent = parent,
                MinOccurs = el.MinOccurs,
                MaxOccurs = el.MaxOccurs == decimal.MaxValue ? "unbounded" : el.MaxOccurs.ToString(CultureInfo.InvariantCulture),
                IsRequired = el.MinOccurs > 0 && choiceGroupId == null,
                IsChoiceMember = choiceGroupId != null,
                ChoiceGroupId = choiceGroupId
            };
            // Path must be set before ReadDocumentation, because that method copies it into each
            // DocMapping.
            node.Path = parent == null ? node.Name : parent.Path + "/" + node.Name;

            ReadDocumentation(node, el.Annotation);

            if (el.ElementSchemaType is XmlSchemaSimpleType simple)
                ReadFacets(node, simple);

            // Add returns false when this type is already being expanded higher up, so a recursive
            // type yields a leaf node.
            if (el.ElementSchemaType is XmlSchemaComplexType complex && typesOnPath.Add(complex))
            {
                foreach (XmlSchemaAttribute attr in complex.AttributeUses.Values)
                {
                    // Attributes become child nodes ahead of the element content; a required
                    // attribute gets MinOccurs 1, any other gets 0, and all get MaxOccurs "1".
                    var a = new XsdNode
                    {
                        Name = attr.QualifiedName.Name,
                        Type = attr.AttributeSchemaType?.QualifiedName.Name,
                        Parent = node,
                        Path = node.Path + "/" + attr.QualifiedName.Name,
                        IsAttribute = true,
                        IsRequired = attr.Use == XmlSchemaUse.Required,
                        MinOccurs = attr.Use == XmlSchemaUse.Required ? 1 : 0,
                        MaxOccurs = "1"
                    };
                    ReadDocumentation(a, attr.Annotation);
                    if (attr.AttributeSchemaType != null)
                        ReadFacets(a, attr.AttributeSchemaType);
                    node.Children.Add(a);
                }

                // The element's own choice id is passed on, so its content keeps that id unless a
                // nested xs:choice assigns a new one.
                AddParticle(node, complex.ContentTypeParticle, choiceGroupId, typesOnPath);
                // Removing the type after expansion lets it be expanded again on sibling branches.
                typesOnPath.Remove(complex);
            }

            return node;
        }

        private void AddParticle(XsdNode node, XmlSchemaParticle particle, string choiceGroupId, HashSet<XmlSchemaType> typesOnPath)
        {
            if (particle is XmlSchemaElement el)
            {
                node.Children.Add(CreateNode(el, node, choiceGroupId, typesOnPath));
            }
            else if (particle is XmlSchemaChoice choice)
            {
                // Each xs:choice gets a fresh id, such as "choice3", which is shared by all its
                // branches, including elements inside nested sequences.
                var groupId = "choice" + (++_choiceCounter);
                foreach (XmlSchemaParticle item in choice.Items)
                    AddParticle(node, item, groupId, typesOnPath);
            }
            else if (particle is XmlSchemaGroupBase group)
            {
                // Sequences and all-groups pass the current choice id through; any other particle
                // kind, such as xs:any, is ignored.
                foreach (XmlSchemaParticle item in group.Items)
                    AddParticle(node, item, choiceGroupId, typesOnPath);
            }
        }

        private static void ReadDocumentation(XsdNode node, XmlSchemaAnnotation annotation)
        {
            if (annotation == null)
                return;

            var texts = annotation.Items
                .OfType<XmlSchemaDocumentation>()
                .SelectMany(d => d.Markup ?? new XmlNode[0])
                .Select(m => m.InnerText.Trim())
                .Where(t => t.Length > 0)
                .ToList();

            if (texts.Count == 0)
                return;

            // The list is created only when some text exists, and it stays empty if no text
            // carries an ID marker.
            node.DocMappings = new List<DocMapping>();

            foreach (var text in texts)
            {
                // One mapping is added per marker: "Name (ID 10051) (ID 10052)" gives ids 10051
                // and 10052, both with the context "Name".
                foreach (Match m in IdRegex.Matches(text))
                {
                    node.DocMappings.Add(new DocMapping
                    {
                        Id = m.Groups[1].Value,
                        Context = IdRegex.Replace(text, "").Trim(),
                        FullPath = node.Path
                    });
                }
            }

            node.Id = node.DocMappings.FirstOrDefault()?.Id;
        }

        private static void ReadFacets(XsdNode node, XmlSchemaSimpleType simple)
        {
            // Only a restriction is read, and only the facets declared directly in it; list and
            // union types get no length.
            var restriction = simple.Content as XmlSchemaSimpleTypeRestriction;

            if (restriction == null)
                return;

            foreach (var facet in restriction.Facets)
            {
                // length and maxLength both set Length, and the later facet wins; the value is
                // parsed as an invariant-culture integer.
                if (facet is XmlSchemaLengthFacet || facet is XmlSchemaMaxLengthFacet)
                    node.Length = int.Parse(((XmlSchemaFacet)facet).Value, CultureInfo.InvariantCulture);
            }
        }
    }
}
