/*
 * Builds an object graph from XSD node paths. For each value, ApplyValue walks the node's Parent
 * chain from the root downward, finds or creates the intermediate objects through reflection,
 * clears competing choice members, then converts the value and sets the leaf property. State is
 * shared across calls: the current employee key (zamec) picks one person-form object per employee,
 * and the current form type decides whether form-specific sub-objects may be created. Callers must
 * supply the matching zamec, and set the form type, before applying that employee's values. The
 * employee and form id maps filled along the way are exposed through the two getters.
 */
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Dalrabex.Common
{
    /// <summary>
    /// Zajišťuje stavbu objekt-grafu pro JMHZ EDI (Tag → XsdNode → Value).
    /// Nezjišťuje existenci polí v XSD – používá bezpečné lazy-create řešení.
    /// </summary>
    public class JmhzObjectGraphBuilder
    {
        /// <summary>
        /// Log sink; the constructor substitutes a no-op when none is given, so every call can log
        /// without a null check.
        /// </summary>
        private readonly Action<string> _log;
        /// <summary>
        /// Returns the live dictionary, filled only when GetOrCreate adds a person-form list item:
        /// item object to employee key.
        /// </summary>
        public Dictionary<object, string> GetEmployeeMap()
        {
            return _employeeMap;
        }
        /// <summary>
        /// Returns the live map from form id to employee key, filled by SetProperty when an
        /// idFormulare value is set; for each id the first employee key stays.
        /// </summary>
        public Dictionary<string, string> GetFormIdMap()
        {
            return _formIdToEmployee;
        }

        /// <summary>
        /// Employee key of the value being applied; null is treated as "UNKNOWN" wherever it is
        /// used as a key.
        /// </summary>
        private string _currentZamec;
        private readonly Dictionary<object, string> _employeeMap = new Dictionary<object, string>();
        /// <summary>
        /// Employee key to the object representing that employee, shared by GetOrCreate and
        /// RegisterEmployeeIfNeeded; both store only when the key is absent, so the first object
        /// stored for a key stays.
        /// </summary>
        private readonly Dictionary<string, object> _employeeObjects = new Dictionary<string, object>();
        private readonly Dictionary<string, string> _formIdToEmployee
                = new Dictionary<string, string>();

        /// <summary>
        /// Decides which form-specific properties GetOrCreate may create; it keeps its last value
        /// until SetCurrentFormType or the five-argument ApplyValue changes it.
        /// </summary>
        private JmhzFormType _currentFormType;

        public JmhzObjectGraphBuilder(Action<string> log = null)
        {
            _log = log ?? (_ => { });
        }
        public void SetCurrentFormType(JmhzFormType formType)
        {
            _currentFormType = formType;
        }
        /// <summary>
        /// Přidá hodnotu do správného místa grafu na základě XsdNode.Path
        /// </summary>
        public void ApplyValue(
    object root,
    Helpers.Mappers.JMHZ.XsdNode node,
    object value,
    string zamec)
        {
            // A null root or node returns at once, before the employee key is updated.
            if (root == null || node == null)
                return;

            _currentZamec = zamec;

            // EnsurePath returns the object that owns the leaf property, not an object for the
            // leaf itself.
            object target = EnsurePath(root, node);

            // Siblings are cleared before the set, so the member written last in a choice group is
            // the one left holding a value.
            if (node.IsChoiceMember)
            {
                ClearChoice(target, node);
            }

            SetProperty(target, GetCleanName(node.Name), value);
        }

        /// <summary>
        /// Same as the overload above, but it also stores formType, which then stays in effect for
        /// later calls of the four-argument overload.
        /// </summary>
        public void ApplyValue(
object root,
Helpers.Mappers.JMHZ.XsdNode node,
object value,
string zamec,
JmhzFormType formType)
        {
            if (root == null || node == null)
                return;

            _currentZamec = zamec;
            _currentFormType = formType;

            object target = EnsurePath(root, node);

            if (node.IsChoiceMember)
            {
                ClearChoice(target, node);
            }

            SetProperty(target, GetCleanName(node.Name), value);
        }

        /// <summary>
        /// Zajistí existenci objektů v celé cestě (root → node)
        /// </summary>
        private object EnsurePath(object root, Helpers.Mappers.JMHZ.XsdNode node)
        {
            // Pushing the node and all its ancestors means popping yields them root-first.
            var stack = new Stack<Helpers.Mappers.JMHZ.XsdNode>();
            var current = node;

            while (current != null)
            {
                stack.Push(current);
                current = current.Parent;
            }

            object parent = root;

            while (stack.Count > 0)
            {
                // Trace for jmhz/A/B/leaf: jmhz is skipped, A is resolved on root, B is resolved
                // on A's object, and leaf pops with the stack empty, so B's object is returned.
                var n = stack.Pop();
                //  přeskoč root jmhz – už existuje
                if (n.Name == "jmhz" || n.Name.EndsWith(":jmhz"))
                    continue;

                // list se nevytváří, jen jeho rodič
                if (stack.Count == 0)
                {
                    break;
                }

                parent = GetOrCreate(parent, n);

                _log($"TYPE DETECT → {parent?.GetType().FullName}");

                // Checking after each step lets an intermediate employee-level object be recorded
                // under the current key.
                RegisterEmployeeIfNeeded(parent);
            }

            // Also covers a leaf directly under the root, where the loop never calls GetOrCreate
            // and the root itself is checked.
            RegisterEmployeeIfNeeded(parent);
            _log("PATH BUILD → " + node.Path + " → TARGET TYPE: " + parent.GetType().Name);
            return parent;
        }

        private object GetOrCreate(object parent, Helpers.Mappers.JMHZ.XsdNode node)
        {
            if (node.Name == "jmhz" || node.Name.EndsWith(":jmhz"))
                return parent;
            // Drops the namespace prefix, e.g. "ns:a" gives "a".
            string localName = node.Name.Contains(":")
 ? node.Name.Split(':').Last()
 : node.Name;

            // SKIP ALL REDUNDANT WRAPPERS (attribute i element)
            if (parent.GetType().Name.IndexOf(localName, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                // Case-insensitive substring test: any node whose local name appears in the
                // parent's type name resolves to the parent itself, without creating anything.
                _log($"INFO: skip redundant GetOrCreate {node.Name}");
                return parent;
            }

            if (parent is IList list)
            {
                // The item type is taken from the list's first generic argument.
                var itemType = list.GetType().GetGenericArguments().First();

                // formulář osoby: jeden na zaměstnance (klíč Zamec)
                if (itemType.Name.Contains("jmhzTypeFormularOsoby"))
                {
                    _log("CREATE FORMULAR? Zamec='" + _currentZamec + "'");

                    // There is one person form per employee key; a repeat key returns the stored
                    // object rather than adding a new list item.
                    string key = _currentZamec ?? "UNKNOWN";

                    if (_employeeObjects.ContainsKey(key))
                    {
                        return _employeeObjects[key];
                    }

                    var newItem = Activator.CreateInstance(itemType);
                    list.Add(newItem);

                    _employeeObjects[key] = newItem;
                    _employeeMap[newItem] = key;

                    _log("CREATED FORMULAR → " + _currentZamec);
                    return newItem;
                }
                // Lists of strings or value types hold leaf values, so navigation stays on the
                // list and SetProperty handles the value.
                if (itemType == typeof(string) || itemType.IsValueType)
                    return parent;

                // An existing list always resolves to its last item, so nodes under it keep
                // filling that item.
                if (list.Count > 0)
                    return list[list.Count - 1];

                var item = SafeCreateInstance(itemType);

                if (item == null)
                    return parent;

                list.Add(item);
                return item;
            }


            // The property may be named either like the node or like the node plus "List",
            // compared case-insensitively.
            string propName = node.Name;

            if (propName.Contains(":"))
            {
                propName = propName.Split(':').Last();
            }


            // property
            PropertyInfo prop = parent.GetType()
    .GetProperties()
    .FirstOrDefault(p =>
        p.Name.Equals(propName, StringComparison.OrdinalIgnoreCase)
        || p.Name.Equals(propName + "List", StringComparison.OrdinalIgnoreCase)

    );

            

            if (prop == null)
            {
                // SKIP WRAPPER NODES COMPLETELY
                string nameLower = node.Name.ToLower();

                // Person-form and eldp wrapper nodes have no property of their own, so they
                // resolve silently to the parent.
                if (nameLower.EndsWith("formularosoby") || nameLower.EndsWith("eldp"))
                {
                    _log($"INFO: skip wrapper node {node.Name}");
                    return parent;
                }

                _log($"WARN: property {node.Name} nenalezena na {parent.GetType().Name}");
                var available = string.Join(", ",
    parent.GetType()
        .GetProperties()
        .Select(p => p.Name)
);
                _log($"DEBUG: hledaná='{propName}' dostupné=[{available}]");
                // Any other unmatched node also resolves to the parent, so deeper nodes are looked
                // up on the same object.
                return parent;
            }

            var value = prop.GetValue(parent);

            // hard reset lookup / duplicitní object chain
            if (node.Path.StartsWith("jmhz/PVPOJ/", StringComparison.OrdinalIgnoreCase)
         && prop.PropertyType == typeof(slevaType))
            {
                // For paths under jmhz/PVPOJ/, a slevaType property is treated as empty, so the
                // branch below creates a new instance and replaces the stored one.
                value = null;
            }

            // A collection node always resolves to the last item, and a new item is created only
            // when the list is empty.
            if (node.IsCollection)
            {
                if (!(value is IList))
                {
                    value = (IList)Activator.CreateInstance(prop.PropertyType);
                    prop.SetValue(parent, value);
                }

                var items = (IList)value;
                if (items.Count > 0)
                    return items[items.Count - 1];

                var itemType = prop.PropertyType.GetGenericArguments().First();
                var instance = SafeCreateInstance(itemType);

                if (instance == null)
                    return parent;

                items.Add(instance);
                return instance;
            }

            if (value == null)
            {
                // A bool property whose path contains the literal 10319 is not created; navigation
                // stays on the parent.
                if (prop.PropertyType == typeof(bool) && node.Path.Contains("10319"))
                {
                    _log($"SKIP BOOL CREATE → {prop.Name}");
                    return parent;
                }
                string propNameLower = prop.Name.ToLower();

                // Properties whose names contain these fragments are created only when their name
                // also contains the current form type name in lower case.
                if (propNameLower.Contains("bezpriznaku")
                 || propNameLower.Contains("pestoun")
                 || propNameLower.Contains("cinnostks")
                 || propNameLower.Contains("vezen")
                 || propNameLower.Contains("jinyprijem")
                 || propNameLower.Contains("odlozenyprijem"))
                {
                    // převod enumu na string pro porovnání s názvem property
                    string expected = _currentFormType.ToString().ToLower();

                    if (_currentFormType == JmhzFormType.Unknown)
                        expected = ""; // BezPeriodicity nemá žádný suffix

                    // With Unknown the expected text is empty, and every name contains an empty
                    // string, so all such properties pass.
                    if (!propNameLower.Contains(expected))
                    {
                        _log($"SKIP FORM CREATION → {prop.Name} (expected {expected})");
                        return parent;
                    }
                }

                // For a value type the created instance is its default value, which is non-null,
                // so it is stored.
                value = SafeCreateInstance(prop.PropertyType);

                if (value == null)
                    return parent;

                prop.SetValue(parent, value);
            }

            return value;
        }

        private void RegisterEmployeeIfNeeded(object obj)
        {
            if (obj == null)
                return;

            var type = obj.GetType();

            // An object counts as an employee container when it has a property named exactly
            // "hlavicka" and some property whose type name contains "Priznaku" or "Prijem".
            bool hasHeader = type.GetProperty("hlavicka") != null;
            bool hasForm = type.GetProperties()
                .Any(p => p.PropertyType.Name.Contains("Priznaku")
                       || p.PropertyType.Name.Contains("Prijem"));

            if (hasHeader && hasForm)
            {
                string key = _currentZamec ?? "UNKNOWN";

                // Only the first object per key is stored, and it only goes into _employeeObjects;
                // GetOrCreate then returns it for that key instead of adding a list item.
                if (!_employeeObjects.ContainsKey(key))
                {
                    _employeeObjects[key] = obj;
                    _log($"REGISTER EMPLOYEE → {key} ({type.Name})");
                }
            }
        }
        private object SafeCreateInstance(Type type)
        {
            try
            {
                // Any constructor failure, not only a missing default constructor, yields null,
                // which callers treat as "stay on the parent".
                return Activator.CreateInstance(type);
            }
            catch
            {
                _log($"WARN: nelze vytvořit instanci {type.Name} (no default ctor)");
                return null;
            }
        }


        /// <summary>
        /// Bezpečné nastavení hodnoty
        /// </summary>
        private void SetProperty(object obj, string propertyName, object value)
        {
            // strip XSD namespace (např. "o101a40:pracovni_pomer" → "pracovni_pomer")
            string cleanName = propertyName;
            if (cleanName.Contains(":"))
            {
                cleanName = cleanName.Split(':').Last();
            }

            // The name lookup ignores case and finds only public instance properties.
            PropertyInfo prop = obj.GetType().GetProperty(
      cleanName,
      BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

            if (prop == null)
            {
                _log($"WARN: nelze nastavit {propertyName}");
                return;
            }

            _log($"SET CHECK → OBJ={obj.GetType().Name} PROP={prop.Name} TYPE={prop.PropertyType}");

            // The old value is read only for this log line.
            _log($"SET → {obj.GetType().Name}.{prop.Name} = {value} (OLD={prop.GetValue(obj)})");

            // REGISTRACE ID FORMULARU
            if (prop.Name.Equals("idFormulare", StringComparison.OrdinalIgnoreCase))
            {
                string formId = value?.ToString();

                string empKey = _currentZamec ?? "UNKNOWN";

                // Form ids are recorded before the blank-value check below, but only non-blank ids
                // are stored, and the first employee key per id stays.
                if (!string.IsNullOrWhiteSpace(formId))
                {
                    if (!_formIdToEmployee.ContainsKey(formId))
                    {
                        _formIdToEmployee[formId] = empKey;
                        _log($"MAP FORM → {formId} => {empKey}");
                    }
                }
            }
            // Null or whitespace values never overwrite or clear an existing value.
            if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                return;

            if (propertyName.Contains("pojistne"))
            {
                _log($"🔥 HIT: {propertyName} = {value}");
            }
            try
            {
                if (typeof(IList).IsAssignableFrom(prop.PropertyType))
                {
                    var list = prop.GetValue(obj) as IList;

                    if (list == null)
                    {
                        list = (IList)Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(obj, list);
                    }

                    var itemType = prop.PropertyType.GetGenericArguments().First();

                    // pokud je to obyčejný string list → replace value
                    if (itemType == typeof(string) || itemType == typeof(DateTime) || itemType.IsValueType)
                    {
                        // A list of simple values is treated as a single value: it is cleared,
                        // then one converted value is added.
                        list.Clear();
                        list.Add(ConvertToPropertyType(value, itemType));
                        _log($"INFO: nastavena hodnota (single) {propertyName}");
                    }
                    else
                    {
                        // For lists of reference types, each call appends one more converted item.
                        list.Add(ConvertToPropertyType(value, itemType));
                        _log($"INFO: přidána hodnota do listu {propertyName}");
                    }
                }
                else
                {
                    // SAFE TYPE CONVERSION GUARD
                    if (!prop.PropertyType.IsPrimitive
                        && prop.PropertyType != typeof(string)
                        && prop.PropertyType != typeof(decimal)
                        && prop.PropertyType != typeof(DateTime)
                        && prop.PropertyType != typeof(bool)
                        && !prop.PropertyType.IsEnum
                        && (Nullable.GetUnderlyingType(prop.PropertyType)?.IsEnum != true))
                    {
                        _log($"DEBUG: skip complex property {propertyName}");
                        return;
                    }

                    // Only primitives, string, decimal, DateTime, bool, enums and nullable enums
                    // reach conversion. Other nullable types such as int? or DateTime? go to the
                    // skip branch above.
                    var converted = ConvertToPropertyType(value, prop.PropertyType);
                    prop.SetValue(obj, converted);
                    _log($"INFO: nastavena hodnota {propertyName}");
                }
            }
            catch (Exception ex)
            {
                // Conversion and parse errors are logged and the property keeps its previous
                // value.
                _log($"ERROR: konverze {propertyName} selhala: {ex.Message}");
            }
        }
        /// <summary>
        /// Vynuluje ostatní členy stejné skupiny xs:choice na rodičovském objektu.
        /// </summary>
        private void ClearChoice(object parent, Helpers.Mappers.JMHZ.XsdNode node)
        {
            // Siblings are the parent node's other children that have the same ChoiceGroupId.
            var siblings = node.Parent.Children.Where(n =>
                n.ChoiceGroupId == node.ChoiceGroupId
                && n != node);

            foreach (var s in siblings)
            {
                var prop = parent.GetType().GetProperty(GetCleanName(s.Name), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                if (prop != null)
                {
                    // Only members found as properties on the target are cleared; names with no
                    // property are ignored.
                    prop.SetValue(parent, null);
                }
            }
        }

        /// <summary>
        /// Převede string hodnotu na cílový typ
        /// </summary>
        private object ConvertToPropertyType(object value, Type targetType)
        {
            if (value == null)
                return null;

            var str = value.ToString();

            // SPECIAL HANDLING PRO STRING
            if (targetType == typeof(string))
            {
                // Only text containing '.' that parses as an invariant decimal (optional sign,
                // decimal point, no thousands separators) is normalised. Anything else, such as
                // "007", stays as it is.
                if (str.Contains(".") && decimal.TryParse(str,
                    System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint,
                    System.Globalization.CultureInfo.InvariantCulture,
                    out var dec))
                {
                    // Whole values lose their fraction, e.g. "150.00" becomes "150". Otherwise at
                    // most three decimals are kept, so "12.5000" becomes "12.5" and "1.23456"
                    // becomes "1.235".
                    if (dec == Math.Truncate(dec))
                        return dec.ToString("0", System.Globalization.CultureInfo.InvariantCulture);

                    return dec.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture);
                }

                // ne–decimal → necháme raw string
                return str;
            }
            // Nullable<T> → cílový typ je T
            var underlying = Nullable.GetUnderlyingType(targetType);
            // Blank input for a nullable target returns null; anything else is parsed as the
            // underlying type.
            if (underlying != null)
            {
                // pokud je hodnota prázdná → nechej null
                if (string.IsNullOrWhiteSpace(str))
                    return null;

                targetType = underlying;
            }

            // enum
            if (targetType.IsEnum)
                return Enum.Parse(targetType, str);

            // Matching is done after Trim and upper-casing, so " ano " gives true; any other text
            // throws, and SetProperty catches and logs it.
            if (targetType == typeof(bool))
            {
                string v = str.Trim().ToUpperInvariant();

                if (v == "1" || v == "A" || v == "ANO" || v == "TRUE")
                    return true;

                if (v == "0" || v == "N" || v == "NE" || v == "FALSE")
                    return false;

                throw new Exception($"Neznámá bool hodnota '{str}'");
            }
            if (targetType == typeof(decimal))
            {
                // A decimal comma is turned into a point, so "1,5" parses as 1.5 whatever the
                // current culture.
                return decimal.Parse(str.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            }
            if (targetType == typeof(DateTime))
            {
                // DateTime.Parse uses the current culture's date formats.
                return DateTime.Parse(str);
            }

            // Remaining types go through Convert.ChangeType, which also uses the current culture.
            return Convert.ChangeType(str, targetType);
        }
        private string GetCleanName(string name)
        {
            // Null or whitespace names are returned unchanged; otherwise the text after the last
            // ':' is returned.
            if (string.IsNullOrWhiteSpace(name))
                return name;

            return name.Contains(":")
                ? name.Split(':').Last()
                : name;
        }

    }
}
