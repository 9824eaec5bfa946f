/*
 * Builds a case-insensitive map from flat CSV column names to dotted XML paths by walking a type's
 * public instance properties through reflection. The walk recurses into nested classes and into
 * list item types. Each name comes from the XmlElement, XmlArray or XmlAttribute attribute, or
 * else from the property name. CSV names join lower-cased parts with "_", XML paths join parts
 * with "." and add "[0]" after a list, so only the first list item is mapped. A later property
 * that yields the same column name overwrites the earlier entry.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace Dalrabex.Helpers.Mappers
{
    public static class CsvXsdMapGenerator
    {
        /// <summary>
        /// Rekurzivně projde třídu T a vrátí mapu CSV-column → XML-path.
        /// Jmena CSV sloupcu jsou bezpecne (bez mezery, tecky atd.).
        /// </summary>
        public static Dictionary<string, string> Generate<T>()
        {
            // OrdinalIgnoreCase lets callers look up CSV headers without matching their case.
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // The empty prefix and path mark the top level, so the first segment gets no
            // separator.
            Build(typeof(T), csvPrefix: "", xmlPath: "", map: map);
            return map;
        }

        // ------------------------------------------------------------
        // RECURSIVE BUILD
        // ------------------------------------------------------------
        private static void Build(
            Type type,
            string csvPrefix,
            string xmlPath,
            Dictionary<string, string> map)
        {
            // Reflection does not promise a property order, and both the map order and the CSV
            // column order follow it.
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in props)
            {
                // skip properties that are not serializable fields
                if (prop.Name == "Items" || prop.Name == "ItemsElementName")
                    continue;

                // Properties marked XmlIgnore are not serialized, so they get no column.
                if (prop.GetCustomAttribute<XmlIgnoreAttribute>() != null)
                    continue;

                var xmlName = GetXmlName(prop);
                var propType = prop.PropertyType;

                // Example: xmlPath "identifikaceZamestnavatele" plus xmlName "nazevPlatce" gives
                // "identifikaceZamestnavatele.nazevPlatce", and the CSV name becomes
                // "identifikacezamestnavatele_nazevplatce".
                var currentXmlPath = string.IsNullOrEmpty(xmlPath) ? xmlName : xmlPath + "." + xmlName;

                // CSV column name (bez mezer, bez teček, bez []):
                var csvPart = xmlName.ToLower();
                // The CSV part is only lower-cased. It is free of spaces and dots only as long as
                // the XML names have none.
                var currentCsvPath = string.IsNullOrEmpty(csvPrefix) ? csvPart : csvPrefix + "_" + csvPart;

                // -----------------------------
                // LIST<T>, T[]
                // -----------------------------
                if (IsList(propType))
                {
                    // IsList admits only arrays and List<>, so for a non-array the first generic
                    // argument is the item type.
                    var itemType = propType.IsArray ? propType.GetElementType() : propType.GetGenericArguments()[0];

                    // List of simple types -> direct mapping with index [0]
                    if (IsSimple(itemType))
                    {
                        // A list of simple values collapses to one column, bound to index 0.
                        map[currentCsvPath] = currentXmlPath + "[0]";
                    }
                    else
                    {
                        // nested list — recursive
                        Build(itemType, currentCsvPath, currentXmlPath + "[0]", map);
                    }

                    // Skips the simple and complex branches below so that the list type itself is
                    // not walked as a class.
                    continue;
                }

                // -----------------------------
                // SIMPLE TYPES
                // -----------------------------
                if (IsSimple(propType))
                {
                    // Simple values end the recursion and add one map entry.
                    map[currentCsvPath] = currentXmlPath;
                    continue;
                }

                // -----------------------------
                // COMPLEX CLASS → RECURSION
                // -----------------------------
                Build(propType, currentCsvPath, currentXmlPath, map);
            }
        }

        // ------------------------------------------------------------
        // XML NAME DETECTOR
        // ------------------------------------------------------------
        private static string GetXmlName(PropertyInfo prop)
        {
            // The name is chosen in this order: XmlElement, then XmlArray, then XmlAttribute. An
            // attribute with an empty name falls through to the next check.
            var e = prop.GetCustomAttribute<XmlElementAttribute>();
            if (e != null && !string.IsNullOrEmpty(e.ElementName))
                return e.ElementName;

            var a = prop.GetCustomAttribute<XmlArrayAttribute>();
            if (a != null && !string.IsNullOrEmpty(a.ElementName))
                return a.ElementName;

            var at = prop.GetCustomAttribute<XmlAttributeAttribute>();
            if (at != null && !string.IsNullOrEmpty(at.AttributeName))
                return at.AttributeName;

            return prop.Name;
        }

        // ------------------------------------------------------------
        // TYPE HELPERS
        // ------------------------------------------------------------
        private static bool IsList(Type t)
        {
            // && binds tighter than ||, so byte[] is excluded only from the array branch. It is
            // handled as a simple value instead.
            return t.IsArray && t != typeof(byte[]) ||
                   t.IsGenericType &&
                   t.GetGenericTypeDefinition() == typeof(List<>);
        }

        private static bool IsSimple(Type t)
        {
            // Any Nullable<T> counts as simple. A type such as Guid is not listed here, so it is
            // walked as a class; it has no public instance properties, so it adds no column.
            return t.IsPrimitive
                   || t == typeof(string)
                   || t == typeof(decimal)
                   || t == typeof(DateTime)
                   || t == typeof(bool)
                   || t == typeof(byte[])
                   || t.IsEnum
                   || Nullable.GetUnderlyingType(t) != null;
        }
    }
}
