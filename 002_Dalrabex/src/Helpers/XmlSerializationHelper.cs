/*
 * Decides by reflection whether an object holds data worth serializing. Certain non-empty property
 * values answer yes at once; otherwise the decision is passed to XmlObjectInspector.IsEmpty.
 */
using System;
using System.Linq;

namespace Dalrabex.Helpers
{
    public static class XmlSerializationHelper
    {
        public static bool ShouldSerializeIfNotEmpty<T>(T value) where T : class
        {
            if (value == null) return false;
            var properties = typeof(T).GetProperties();
            foreach (var prop in properties)
            {
                if (!prop.CanRead) continue;
                var propValue = prop.GetValue(value);
                if (propValue != null)
                {
                    // A whitespace-only string fails this test, but as a sequence of chars it
                    // passes the IEnumerable test below, so only an empty string falls through.
                    // Any enum or DateTime counts as data, even its default value.
                    if (propValue is string s && !string.IsNullOrWhiteSpace(s)) return true;
                    if (prop.PropertyType.IsEnum) return true;
                    if (propValue is DateTime) return true;
                    if (propValue is System.Collections.IEnumerable en && en.Cast<object>().Any()) return true;
                }
            }
            // čísla, bool, GUID a vnořené objekty: data, pokud nejsou výchozí nebo prázdné
            return !XmlObjectInspector.IsEmpty(value);
        }
    }
}
