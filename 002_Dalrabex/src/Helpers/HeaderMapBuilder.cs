/*
 * Turns a sequence of header/XML-name pairs into a case-insensitive dictionary and throws on the
 * first repeated header.
 */
using System;
using System.Collections.Generic;

namespace Dalrabex.Helpers
{
    public static class HeaderMapBuilder
    {
        public static Dictionary<string, string> Build(
            IEnumerable<(string Header, string XmlName)> entries,
            string mapName)
        {
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (var e in entries)
            {
                // Because keys ignore case, 'Jmeno' and 'jmeno' collide; the exception names both
                // values and mapName for tracing.
                if (map.ContainsKey(e.Header))
                {
                    var existing = map[e.Header];
                    throw new InvalidOperationException(
                        $"Duplicitní klíč '{e.Header}' v mapě '{mapName}'. " +
                        $"Existující='{existing}', nový='{e.XmlName}'.");
                }

                map.Add(e.Header, e.XmlName);
            }

            return map;
        }
    }

}
