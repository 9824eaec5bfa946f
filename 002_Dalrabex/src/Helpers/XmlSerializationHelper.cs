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
                    if (propValue is string s && !string.IsNullOrWhiteSpace(s)) return true;
                    if (prop.PropertyType.IsEnum) return true;
                    if (propValue is DateTime) return true;
                    if (propValue is System.Collections.IEnumerable en && en.Cast<object>().Any()) return true;
                    if (prop.PropertyType.IsValueType && !propValue.Equals(Activator.CreateInstance(prop.PropertyType))) return true;
                    if (!prop.PropertyType.IsValueType && !(propValue is System.Collections.IEnumerable) && !XmlObjectInspector.IsEmpty(propValue)) return true;
                }
            }
            return false;
        }
    }
}
