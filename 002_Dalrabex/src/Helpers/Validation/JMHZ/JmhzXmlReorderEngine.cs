/*
 * Reorders the child elements of every element in an XDocument to follow the sequence order that
 * JmhzXsdOrderProvider reads from the XSD. For each element with two or more children, it finds
 * the type by the element's local name, gets that type's child order, and sorts the children by
 * their position in it. Elements with an unknown type or no order are left alone. Nodes are
 * replaced only when the order actually changes.
 */
using System.Linq;
using System.Xml.Linq;

namespace Dalrabex.Helpers.Validation.JMHZ
{
    /// <summary>
    /// Engine pro řízení pořadí elementů v XML dle XSD ve třídě JmhzXsdOrderProvider.
    /// </summary>
    public static class JmhzXmlReorderEngine
    {
        public static void Apply(XDocument doc, JmhzXsdOrderProvider provider)
        {
            if (doc?.Root == null)
                return;

            // The snapshot keeps the loop over all elements steady while ReplaceNodes changes the
            // tree.
            foreach (var element in doc.Descendants().ToList())
            {
                var children = element.Elements().ToList();
                if (children.Count <= 1)
                    continue;

                var typeName = provider.GetTypeForElement(element.Name.LocalName);

                // pokud není typ rozpoznán → nelze bezpečně seřadit → přeskočí se
                if (string.IsNullOrEmpty(typeName))
                    continue;
                var order = provider.GetOrder(typeName);

                if (order == null || order.Count == 0)
                    continue;

                // OrderBy is stable, and unknown names share int.MaxValue. With order [a, b],
                // children c, b, a become a, b, c, and repeated names keep their relative order.
                var ordered = children
                    .OrderBy(e =>
                    {
                        var idx = order.IndexOf(e.Name.LocalName);
                        return idx >= 0 ? idx : int.MaxValue;
                    })
                    .ToList();

                var changed = false;
                for (var i = 0; i < children.Count; i++)
                {
                    if (!ReferenceEquals(children[i], ordered[i]))
                    {
                        changed = true;
                        break;
                    }
                }

                // ReplaceNodes swaps out all child nodes, but only the elements were collected
                // above.
                if (changed)
                    element.ReplaceNodes(ordered);
            }
        }
    }
}
