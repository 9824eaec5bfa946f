/*
 * Indexes every XsdNode of a tree by its Id, keeping all nodes that share an Id, and narrows them
 * on lookup to those belonging to a given form type. Narrowing keeps nodes whose path contains the
 * form type's name between slashes and drops the Id entirely when none do. Progress and misses are
 * reported through an optional log callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrabex.Enums;
using Dalrabex.Helpers.Import;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class PropertyIdResolver
    {
        private readonly Action<string> _log;

        private readonly Dictionary<string, List<XsdNode>> _map = new Dictionary<string, List<XsdNode>>();

        public PropertyIdResolver(XsdNode root, Action<string> log = null)
        {
            // A missing callback becomes a no-op, so the log calls below need no null checks.
            _log = log ?? (_ => { });

            Build(root);
        }

        private void Build(XsdNode node)
        {
            if (!string.IsNullOrWhiteSpace(node.Id))
            {
                if (!_map.ContainsKey(node.Id))
                {
                    _map[node.Id] = new List<XsdNode>();
                }

                // Nodes sharing an Id are kept in depth-first traversal order.
                _map[node.Id].Add(node);

                _log($"MAP: ID {node.Id} → {node.Path}");
            }

            foreach (var child in node.Children)
            {
                Build(child);
            }
        }

        public List<XsdNode> Resolve(string id, JmhzFormType formType)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                return new List<XsdNode>();
            }

            // When no filtering happens the stored list itself is returned, so a caller that
            // changes it changes the index.
            if (_map.TryGetValue(id, out var rawNodes))
            {
                return FilterByFormType(rawNodes, formType);
            }

            _log($"WARN: ID {id} nebylo nalezeno v XSD");

            return new List<XsdNode>();
        }

        private List<XsdNode> FilterByFormType(List<XsdNode> nodes, JmhzFormType formType)
        {
            // Zero or one node is returned unfiltered, whatever the form type.
            if (nodes == null || nodes.Count <= 1)
            {
                return nodes;
            }

            // nejdřív kontrola Unknown
            if (formType == JmhzFormType.Unknown)
            {
                _log($"INFO: FilterByFormType → FORM=Unknown → nefiltrováno");
                return nodes;
            }

            if (nodes.Count == 1)
            {
                return nodes;
            }

            // The enum member name is searched ignoring case: JmhzFormType.Pestoun keeps only
            // paths containing "/Pestoun/".
            string targetForm = formType.ToString();

            var filtered = nodes.Where(n =>
                n.Path.IndexOf("/" + targetForm + "/", StringComparison.OrdinalIgnoreCase) >= 0
            ).ToList();

            if (filtered.Count > 0)
            {
                _log($"INFO: FilterByFormType → vybrán '{targetForm}', {filtered.Count} node");
                return filtered;
            }
            else
            {
                _log($"ERROR: FilterByFormType → nic neodpovídá pro '{targetForm}', zahazuji ID");
                return new List<XsdNode>();
            }
        }
    }
}
