/*
 * Builds a reverse index from import value paths to the distinct PropertyIds seen for each path,
 * in first-seen order, skipping values with a blank path or id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Helpers.Import;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class PropertyPathMapper
    {
        private Dictionary<string, List<string>> _map = new Dictionary<string, List<string>>();

        /// <summary>
        /// Repeated calls add to the same map rather than replacing it; paths and ids are compared
        /// with exact case.
        /// </summary>
        public void Build(List<ImportValue> values)
        {
            foreach (var v in values)
            {
                if (string.IsNullOrWhiteSpace(v.Path) || string.IsNullOrWhiteSpace(v.PropertyId))
                {
                    continue;
                }

                if (!_map.ContainsKey(v.Path))
                {
                    _map[v.Path] = new List<string>();
                }

                if (!_map[v.Path].Contains(v.PropertyId))
                {
                    _map[v.Path].Add(v.PropertyId);
                }
            }
        }

        /// <summary>
        /// Returns the stored list itself, or null for a blank or unknown path.
        /// </summary>
        public List<string> Resolve(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return null;
            }

            if (_map.TryGetValue(path, out var ids))
            {
                return ids;
            }

            return null;
        }
    }
}
