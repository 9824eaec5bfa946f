/*
 * Indexes the nodes of a tree under every Id in their DocMappings, so a node with several mappings
 * is listed under each Id.
 */
using System.Collections.Generic;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class XsdDocIndex
    {
        private readonly Dictionary<string, List<XsdNode>> _map
            = new Dictionary<string, List<XsdNode>>();

        /// <summary>
        /// Adds to any existing entries, so building twice from the same root lists each node
        /// twice.
        /// </summary>
        public void Build(XsdNode root)
        {
            Traverse(root);
        }

        private void Traverse(XsdNode node)
        {
            if (node.DocMappings != null)
            {
                foreach (var m in node.DocMappings)
                {
                    if (!_map.ContainsKey(m.Id))
                    {
                        _map[m.Id] = new List<XsdNode>();
                    }

                    _map[m.Id].Add(node);
                }
            }

            foreach (var child in node.Children)
            {
                Traverse(child);
            }
        }

        /// <summary>
        /// A known Id returns the stored list itself; an unknown one returns a new empty list that
        /// is not kept.
        /// </summary>
        public List<XsdNode> Get(string id)
        {
            if (_map.ContainsKey(id))
            {
                return _map[id];
            }

            return new List<XsdNode>();
        }
    }
}
