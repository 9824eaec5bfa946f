/*
 * Writes text values into the generated JMHZ object graph by reflection, following dotted property
 * paths. ApplySimple picks the header, summary or PVPOJ section from a JmhzContext by the first
 * segment, then walks the rest with case-insensitive lookup, creating missing intermediate objects
 * and converting the text for the last property. Paths containing a bracket go to ApplyOsoba,
 * which matches names with exact case, grows lists up to an index and appends to list-typed
 * leaves. ConvertValue turns the text into the target type for both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Dalrabex.Enums;
using Dalrabex.Helpers.Import;
using Dalrabex.Logging;

namespace Dalrabex.Helpers.Mappers.JMHZ
{
    public class JmhzMapper
    {
        // =========================================================
        // ŘÍDÍ STRUKTURU (HLAVICKA / SOUHRN / PVPOJ)
        // =========================================================
        public void ApplySimple(JmhzContext ctx, string path, string value)
        {
            // The path is recorded before it is checked, so a path that later throws for an
            // unknown root or a missing property is still listed in MappedFields.
            ctx.MappedFields.Add(path);

            var parts = path.Split('.');

            var root = parts[0];

            object current;

            // The root is compared with exact case, unlike the segments after it: "souhrn.x"
            // resolves but "Souhrn.x" throws. Resolving the root creates and links that section
            // even if the rest of the path then fails.
            switch (root)
            {
                case "hlavicka":
                    current = ctx.EnsureHlavicka();
                    break;
                case "souhrn":
                    current = ctx.EnsureSouhrn();
                    break;
                case "PVPOJ":
                    current = ctx.EnsurePvpoj();
                    break;
                default:
                    throw new JmhzDataException("Neznámý root", parts[0], value);
            }

            // Any bracket anywhere sends the whole remainder to ApplyOsoba: "souhrn.a.b[1].c"
            // becomes ApplyOsoba(summary, "a.b[1].c", value), and every segment is then matched
            // with exact case.
            if (path.Contains("["))
            {
                ApplyOsoba(current, string.Join(".", parts, 1, parts.Length - 1), value);
                return;
            }

            // Starts at 1 because parts[0] was the root; a path that is only a root, such as
            // "hlavicka", writes no value but still creates the section.
            for (int i = 1; i < parts.Length; i++)
            {
                var prop = current.GetType()
                    .GetProperty(parts[i], BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);

                if (prop == null)
                {
                    throw new JmhzDataException("Property nenalezena", parts[i], value);
                }

                if (i == parts.Length - 1)
                {
                    try
                    {
                        var converted = ConvertValue(prop.PropertyType, value);

                        prop.SetValue(current, converted, null);

                        // ověření zápisu
                        prop.GetValue(current, null);
                    }
                    catch (JmhzDataException)
                    {
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // Other errors, such as a converted value the property rejects, are
                        // wrapped in a plain Exception naming the property, its type and the raw
                        // text, with the original as inner exception.
                        throw new Exception(
                            "Chyba při mapování: " + prop.Name + " (" + prop.PropertyType.Name + ") = [" + value + "]", ex);
                    }
                }
                else
                {
                    var next = prop.GetValue(current, null);

                    // A missing intermediate object is built with its parameterless constructor
                    // and stored on the parent, so later paths through the same segment reuse it;
                    // a type that cannot be built that way becomes a JmhzDataException.
                    if (next == null)
                    {
                        try
                        {
                            next = Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, next, null);
                        }
                        catch (Exception)
                        {
                            throw new JmhzDataException("Nelze vytvořit instanci property", prop.Name, value);
                        }
                    }

                    current = next;
                }
            }
        }

        // =========================================================
        // ŘÍDÍ DATA OSOBY
        // =========================================================
        public void ApplyOsoba(object target, string path, string value)
        {
            if (target == null)
            {
                throw new ArgumentNullException(nameof(target));
            }

            // An empty path writes nothing and returns quietly, whereas a null target throws.
            if (string.IsNullOrEmpty(path))
            {
                return;
            }

            var parts = path.Split('.');
            var current = target;

            for (int i = 0; i < parts.Length; i++)
            {
                var part = parts[i];
                bool isArray = false;
                int index = -1;

                // A segment such as "deti[2]" is split into the name "deti" and index 2. The parse
                // result is ignored, so a non-numeric index like "[x]" leaves index at 0, and '['
                // with no later ']' makes Substring throw ArgumentOutOfRangeException.
                if (part.Contains("["))
                {
                    int start = part.IndexOf('[');
                    int end = part.IndexOf(']', start);
                    int.TryParse(part.Substring(start + 1, end - start - 1), out index);
                    part = part.Substring(0, start);
                    isArray = true;
                }

                // Unlike ApplySimple, this lookup is case-sensitive, so the segment must match the
                // property name's spelling exactly.
                var prop = current.GetType().GetProperty(part);

                if (prop == null)
                {
                    throw new JmhzDataException("Property nenalezena", part, value);
                }

                // At the last segment the bracket index is not used: "cisla[3]" on a list property
                // appends one item rather than writing position 3.
                if (i == parts.Length - 1)
                {
                    // A list-typed leaf grows by one item per call, so applying the same path
                    // twice leaves two entries. The element type comes from the first generic
                    // argument, so the property must be a generic list such as List<T>.
                    if (typeof(System.Collections.IList).IsAssignableFrom(prop.PropertyType))
                    {
                        var list = (System.Collections.IList)prop.GetValue(current, null);

                        if (list == null)
                        {
                            list = (System.Collections.IList)Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, list, null);
                        }

                        var type = prop.PropertyType.GetGenericArguments()[0];
                        object converted;
                        try
                        {
                            converted = ConvertValue(type, value);
                        }
                        catch (JmhzDataException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new JmhzDataException(ex.Message, part, value);
                        }
                        list.Add(converted);
                    }
                    else
                    {
                        object converted;
                        try
                        {
                            converted = ConvertValue(prop.PropertyType, value);
                        }
                        catch (JmhzDataException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            throw new JmhzDataException(ex.Message, part, value);
                        }

                        try
                        {
                            prop.SetValue(current, converted, null);
                        }
                        catch (Exception)
                        {
                            throw new JmhzDataException("Nelze nastavit hodnotu property", part, value);
                        }
                    }
                }
                else
                {
                    var next = prop.GetValue(current, null);

                    // An indexed segment creates its list if missing and pads it with new elements
                    // until the index exists: an empty list with index 2 gains three items and the
                    // walk continues in the third. Existing items are reused, so later paths with
                    // the same index reach the same object.
                    if (isArray)
                    {
                        if (next == null)
                        {
                            next = Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, next, null);
                        }

                        var list = (System.Collections.IList)next;

                        while (list.Count <= index)
                        {
                            var item = Activator.CreateInstance(prop.PropertyType.GetGenericArguments()[0]);
                            list.Add(item);
                        }

                        current = list[index];
                    }
                    else
                    {
                        // Plain intermediate segments behave as in ApplySimple, creating and
                        // storing a missing object or raising JmhzDataException.
                        if (next == null)
                        {
                            try
                            {
                                next = Activator.CreateInstance(prop.PropertyType);
                                prop.SetValue(current, next, null);
                            }
                            catch (Exception)
                            {
                                throw new JmhzDataException("Nelze vytvořit instanci property", part, value);
                            }
                        }

                        current = next;
                    }
                }
            }
        }

        // =========================================================
        // KONVERTOR HODNOT
        // =========================================================
        private object ConvertValue(Type type, string value)
        {
            value = value?.Trim();

            // A Nullable<T> target is handled as T, so int? and int take the same branch.
            var nullableType = Nullable.GetUnderlyingType(type);

            if (nullableType != null)
            {
                type = nullableType;
            }

            // ---- string
            if (type == typeof(string))
            {
                return value;
            }

            // ---- decimal
            if (type == typeof(decimal))
            {
                // Blank text yields null even when the target is a non-nullable decimal.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return null;
                }

                // Czech formatting is tried first, so "1,5" reads as 1.5; invariant rules apply
                // only when cs-CZ parsing fails. Under NumberStyles.Any the invariant attempt
                // treats a comma as a group separator, so the order of the two attempts decides
                // the result.
                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.GetCultureInfo("cs-CZ"), out decimal cz))
                {
                    return cz;
                }

                if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal invariant))
                {
                    return invariant;
                }

                throw new JmhzDataException("Neplatné číslo", type.Name, value);
            }

            // ---- datetime
            if (type == typeof(DateTime))
            {
                if (string.IsNullOrWhiteSpace(value))
                {
                    return null;
                }

                // Dates are likewise read with cs-CZ rules, day before month, first and with
                // invariant rules only as a fallback; blank text gives null.
                if (DateTime.TryParse(value, CultureInfo.GetCultureInfo("cs-CZ"), DateTimeStyles.None, out DateTime cz))
                {
                    return cz;
                }

                if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime invariant))
                {
                    return invariant;
                }

                throw new JmhzDataException("Neplatné datum", type.Name, value);
            }

            // ---- enum
            if (type.IsEnum)
            {
                try
                {
                    var fields = type.GetFields();

                    // For each member the XmlEnum name is checked before the member name, both
                    // ignoring case, and the first field matching either way is returned; no match
                    // or any reflection error ends as the same JmhzDataException.
                    foreach (var field in fields)
                    {
                        var attr = field.GetCustomAttributes(typeof(XmlEnumAttribute), false)
                            .Cast<XmlEnumAttribute>()
                            .FirstOrDefault();

                        if (attr != null &&
                            string.Equals(attr.Name, value, StringComparison.OrdinalIgnoreCase))
                        {
                            return Enum.Parse(type, field.Name);
                        }

                        if (string.Equals(field.Name, value, StringComparison.OrdinalIgnoreCase))
                        {
                            return Enum.Parse(type, field.Name);
                        }
                    }

                    throw new JmhzDataException("Neplatná hodnota výčtu", type.Name, value);
                }
                catch (JmhzDataException)
                {
                    throw;
                }
                catch
                {
                    throw new JmhzDataException("Neplatná hodnota výčtu", type.Name, value);
                }
            }

            // ---- bool
            if (type == typeof(bool))
            {
                // Blank text counts as false here, not null, unlike the decimal and date branches.
                if (string.IsNullOrWhiteSpace(value))
                {
                    return false;
                }

                value = value.Trim();

                // Oficiální
                if (string.Equals(value, "true", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                if (string.Equals(value, "false", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }

                // Povolené vstupní varianty
                if (value == "1")
                {
                    return true;
                }

                if (value == "0")
                {
                    return false;
                }

                if (string.Equals(value, "A", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                if (string.Equals(value, "N", StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }

                // Accepted spellings are true/false, 1/0 and A/N in any letter case; anything
                // else, such as "yes", throws.
                throw new JmhzDataException("Nelze převést na bool", type.Name, value);
            }

            // ---- struct s Value
            if (!type.IsPrimitive && type != typeof(string))
            {
                var obj = Activator.CreateInstance(type);

                var prop = type.GetProperty("Value");

                if (prop != null)
                {
                    string normalized = Dalrabex.Helpers.Import.JmhzValueNormalizer.Normalize(type.Name, value);

                    prop.SetValue(obj, normalized, null);
                    return obj;
                }
            }

            // Primitives such as int go through Convert.ChangeType with invariant rules, so blank
            // or non-numeric text throws and is wrapped by the callers; any other type gets the
            // trimmed string back.
            return type.IsPrimitive ? Convert.ChangeType(value, type, CultureInfo.InvariantCulture) : value;
        }
    }
}
