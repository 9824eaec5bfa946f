/*
 * Builds a lookup from each XsdNode Id to that node's path in dotted form, walking the tree
 * depth-first from the root given to the constructor. Slashes become dots, a last segment equal to
 * the Id is dropped and a leading "jmhz." is removed, so Id "X" with path "jmhz/souhrn/X" maps to
 * "souhrn".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class PropertyIdPathResolver
    {
        private readonly Dictionary<string, string> _map;

        public PropertyIdPathResolver(XsdNode root)
        {
            _map = new Dictionary<string, string>();
            BuildMap(root);
        }

        private void BuildMap(XsdNode node)
        {
            if (!string.IsNullOrWhiteSpace(node.Id))
            {
                var normalized = node.Path.Replace("/", ".");

                var parts = normalized.Split('.');

                // pokud poslední segment je ID → uřízni ho
                if (parts.Last() == node.Id)
                {
                    normalized = string.Join(".", parts.Take(parts.Length - 1));
                }

                if (normalized.StartsWith("jmhz."))
                {
                    normalized = normalized.Substring("jmhz.".Length);
                }

                // The first node found for an Id keeps the entry; later nodes with the same Id are
                // ignored.
                if (!_map.ContainsKey(node.Id))
                {
                    _map[node.Id] = normalized;
                }
            }

            foreach (var child in node.Children)
            {
                BuildMap(child);
            }
        }

        /// <summary>
        /// Ids are matched with exact case, and an unknown Id gives null.
        /// </summary>
        public string Resolve(string propertyId)
        {
            if (_map.TryGetValue(propertyId, out var path))
            {
                return path;
            }

            return null;
        }
    }
}
