using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Pomocná třída pro XML serializaci:
    /// umožňuje zjistit, zda objekt nese nějaká reálná data.
    /// </summary>
    public static class XmlObjectInspector
    {
        /// <summary>
        /// Vrací true, pokud objekt neobsahuje žádná data
        /// (null-safe, reflection-based).
        /// </summary>
        public static bool IsEmpty(object obj)
        {
            if (obj == null)
                return true;

            // Only public instance properties are read. Fields are not inspected.
            var props = obj.GetType().GetProperties();

            foreach (var prop in props)
            {
                if (!prop.CanRead)
                    continue;

                var value = prop.GetValue(obj);
                if (value == null)
                    continue;

                // string
                if (prop.PropertyType == typeof(string))
                {
                    if (!string.IsNullOrWhiteSpace((string)value))
                        return false;
                }
                // collection
                else if (typeof(IEnumerable).IsAssignableFrom(prop.PropertyType) &&
                         prop.PropertyType != typeof(string))
                {
                    // Any element counts as data, even one that is itself empty.
                    var enumerable = ((IEnumerable)value).Cast<object>();
                    if (enumerable.Any())
                        return false;
                }
                // nested object
                else if (!prop.PropertyType.IsEnum &&
                         !prop.PropertyType.IsValueType)
                {
                    // Recurses into reference-type properties, and any non-empty nested object
                    // makes the parent non-empty.
                    if (!IsEmpty(value))
                        return false;
                }
                // value type (number, date, nullable) – data unless default
                else if (!value.Equals(Activator.CreateInstance(prop.PropertyType)))
                {
                    // Enums, numbers and dates count as data unless they equal the type's default,
                    // e.g. 0 or DateTime.MinValue. For a Nullable<int> holding 0, CreateInstance
                    // yields null, so it still counts as data.
                    return false;
                }
            }

            return true;
        }
    }
}
