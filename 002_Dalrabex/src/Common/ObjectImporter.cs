/*
 * Writes text values into object graphs addressed by dot-separated paths such as "a.b[1].@c",
 * through several entry points that differ in strictness, conversion rules and error reporting.
 * Most of them walk the path by reflection, creating missing intermediate objects (and, in most
 * cases, list items) on the way, and convert the final text with ConvertToType or
 * ConvertToTypeJmhz. SetValueByPathRegzecSpecial instead looks the whole path up in a lazily built
 * table of setters that act on the current employee builder held by RegzecContext. Callers set
 * state first: ScenarioEngine and CurrentAct enable rule checks in SetValueByPath,
 * CurrentEmployeeIndex redirects its employees index, and RegzecContext must hold a current
 * employee before the special Regzec setter runs. Every method returns false on failure, most also
 * fill the out error text, and some append it to Errors.
 */
using Dalrabex.Common.CSSZ.PVPOJ25V2;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Helpers;
using Dalrabex.Logging;
using Dalrabex.Scenarios;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text.RegularExpressions;

namespace Dalrabex.Common
{
    /// <summary>
    /// Errors is only ever added to, never cleared, so messages accumulate across every call made
    /// on the same instance.
    /// </summary>
    public class ObjectImporter
    {
        /// <summary>
        /// Maps a whole incoming path to a replacement path. Only SetValueByPathOldVersion and
        /// SetValueByPathPrehledOSVC_ZP consult it, through MapName, before they split the path;
        /// case sensitivity depends on which constructor built it.
        /// </summary>
        private readonly Dictionary<string, string> _nameMap;
        private IXsdMetadataProvider _xsdMetadata;
        /// <summary>
        /// Requirement metadata consulted only by SetValueByPath when a value is blank. It is set
        /// only by the constructor that takes XsdMetadata, so with the other constructors the XSD
        /// requirement check is skipped.
        /// </summary>
        private readonly XsdMetadata _xsdMeta;
        /// <summary>
        /// Path-to-setter table for SetValueByPathRegzecSpecial. It stays null until the first call
        /// of that method builds it, and is then reused for the instance's lifetime.
        /// </summary>
        private Dictionary<string, Action<EmployeeTypeBuilder, string>> _regzecSetters;
        /// <summary>
        /// When set, SetValueByPath uses this number instead of the bracketed index for any segment
        /// named "employees" in any case, so every path lands in the same employee slot whatever
        /// index it carries.
        /// </summary>
        public int? CurrentEmployeeIndex { get; set; }
        /// <summary>
        /// Filled by SetValueByPath, SetValueByPathOldVersion and SetValueByPathPrehledOSVC_ZP; the
        /// Jmhz and Regzec variants report only through their out parameter.
        /// </summary>
        public List<string> Errors { get; private set; }


        /// <summary>
        /// Together with CurrentAct this turns on per-field scenario checks in SetValueByPath; if
        /// either one is missing, those checks are skipped entirely.
        /// </summary>
        public ScenarioEngine ScenarioEngine { get; set; }
        /// <summary>
        /// Optional. When present it decides whether a path counts as changed for the scenario
        /// evaluation; without it every path is reported as unchanged.
        /// </summary>
        public IChangesProvider ChangesProvider { get; set; }
        /// <summary>
        /// The act number passed to ScenarioEngine.Evaluate and shown in the default forbid and
        /// require messages.
        /// </summary>
        public int? CurrentAct { get; set; }

        public bool IsRegzec { get; set; }

        /// <summary>
        /// A call with no arguments binds here rather than to the optional-parameter overload
        /// below, because C# prefers the candidate that needs no default arguments. Both give an
        /// empty case-insensitive name map.
        /// </summary>
        public ObjectImporter()
        {
            Errors = new List<string>();
            _nameMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }
        /// <summary>
        /// The caller's map is kept as given, including its comparer; a null map falls back to an
        /// empty case-insensitive one.
        /// </summary>
        public ObjectImporter(Dictionary<string, string> nameMap = null)
        {
            Errors = new List<string>();
            _nameMap = nameMap ?? new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Only constructor that sets the XSD metadata. A null name map here becomes a dictionary
        /// with the default case-sensitive comparer, so MapName then matches exact case only.
        /// </summary>
        public ObjectImporter(
            Dictionary<string, string> nameMap,
            XsdMetadata xsdMeta)
        {


            Errors = new List<string>();
            _nameMap = nameMap ?? new Dictionary<string, string>();
            _xsdMeta = xsdMeta;

        }

        /// <summary>
        /// Steps, in order: scenario gating, which may skip the field, fail it or replace its
        /// value; blank-value handling; then a segment walk that strips '@', splits "name[n]",
        /// finds a public instance property ignoring case, refuses choice properties, descends
        /// while creating objects or padding lists, and converts and assigns on the last segment. A
        /// skipped field also returns true. Failures are logged and added to Errors, except for a
        /// missing collection index, which only sets error.
        /// </summary>
        public bool SetValueByPath(
            object obj,
            string path,
            string value,
            out string error)
        {

            Logger.Info($"SetValueByPath: {path} = '{value}'");



            error = null;

            // DSL scenario layer (ACT-driven) – jen pokud je context + aktuální ACT
            if (ScenarioEngine != null && CurrentAct.HasValue)
            {
                // Without a ChangesProvider every field counts as unchanged for the scenario
                // decision.
                bool changed = ChangesProvider != null && ChangesProvider.IsChanged(path);

                // hasValue is judged on the raw incoming text, before any override further down
                // replaces it.
                var decision = ScenarioEngine.Evaluate(CurrentAct.Value, path, hasValue: !string.IsNullOrWhiteSpace(value), isChanged: changed);

                // An excluded field is not an error: the method returns true and leaves the target
                // untouched.
                if (!decision.Include)
                {
                    Logger.Debug($"DSL skip: {path} ({decision.Reason})");
                    return true;
                }

                // Forbid fails whenever the field is included, even for blank input; the
                // decision's own message takes precedence over the default text.
                if (decision.Action == ScenarioAction.Forbid)
                {
                    error = decision.Message ?? $"Pole {path} není povoleno pro ACT={CurrentAct}";
                    Errors.Add(error);
                    return false;
                }

                // Require fails only on blank input; with a value present it falls through to
                // normal assignment. Because this check runs before the override, a blank field
                // under Require fails even when an override is present.
                if (decision.Action == ScenarioAction.Require && string.IsNullOrWhiteSpace(value))
                {
                    error = decision.Message ?? $"Pole {path} je povinné pro ACT={CurrentAct}";
                    Errors.Add(error);
                    return false;
                }

                // pokud je override, dopiš ho
                if (decision.OverrideValue != null)
                {
                    // The override replaces value before the blank check below, so it can supply a
                    // value for empty input: incoming "" with override "X" writes "X".
                    value = decision.OverrideValue;
                }

            }


            // Blank here means null, empty or whitespace. Such values are not written: they either
            // fail the XSD requirement or return true and leave the property as it was.
            if (string.IsNullOrWhiteSpace(value))
            {
                // pokud je element povinný podle XSD, tak:
                if (_xsdMeta != null && _xsdMeta.TryGet(path, out var meta))
                {
                    // The lookup key is the path exactly as passed in, before any segment parsing,
                    // so indices and '@' are part of it.
                    if (!meta.IsOptional)
                    {
                        // povinná hodnota je prázdná → FAIL
                        error = $"Povinný element '{path}' nemá hodnotu";
                        Logger.Error(error);
                        Errors.Add(error);
                        return false;
                    }
                }

                // volitelný → null / skip
                return true;
            }

            try
            {
                // Empty segments from doubled dots are dropped, so "a..b" walks the same way as
                // "a.b".
                var props = path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                object current = obj;

                for (int i = 0; i < props.Length; i++)
                {
                    var part = props[i].Trim();
                    if (string.IsNullOrWhiteSpace(part))
                        continue;

                    // A leading '@' marks an attribute-style segment; dropping it lets "@dat" find
                    // a property named dat.
                    if (part.StartsWith("@"))
                        part = part.Substring(1);

                    int? index = null;

                    // index přístup jako employees[0]
                    if (part.IndexOf('[') >= 0)
                    {
                        // Only the first '[' and the first ']' are used: "list[3]" becomes name
                        // "list" with index 3.
                        int start = part.IndexOf('[');
                        int end = part.IndexOf(']');
                        var name = part.Substring(0, start);
                        // If the bracket text is not an integer, TryParse leaves idx at 0, so
                        // "list[x]" addresses item 0. Without a closing ']', end is -1 and
                        // Substring throws, which the outer catch reports as an error.
                        int.TryParse(part.Substring(start + 1, end - start - 1), out int idx);
                        part = name;
                        index = idx;
                    }

                    Logger.Debug($"Hledám property '{part}' na typu {current.GetType().Name} ({string.Join(", ", current.GetType().GetProperties().Select(p => p.Name))})");

                    // Only public instance properties are considered, and the name match ignores
                    // case, so "Employees" and "employees" resolve to the same property.
                    var prop = current.GetType()
                        .GetProperty(
                            part,
                            BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);


                    if (prop == null)
                    {
                        error = $"Property '{part}' not found on type {current.GetType().FullName}";
                        Errors.Add(error);
                        Logger.Error(error);
                        return false;
                    }

                    // This check applies to every segment, not just the last, so any path that
                    // passes through either property is refused and has to be set by another
                    // mapper.
                    if (prop.Name == "Items" || prop.Name == "ItemsElementName")
                    {
                        error = $"Choice type mapping is not supported for path '{path}'. Use a specialized mapper.";
                        Logger.Error(error);
                        Errors.Add(error);
                        return false;
                    }

                    // poslední prop → nastav hodnotu
                    if (i == props.Length - 1)
                    {
                        try
                        {
                            // ConvertToType does the parsing; a conversion exception is caught
                            // here and reported with this step's message instead of the outer one.
                            object convertedValue = ConvertToType(value, prop.PropertyType);
                            prop.SetValue(current, convertedValue, null);
                            Logger.Info($"  Nastaveno: {part} = {value}");
                        }
                        catch (Exception ex)
                        {
                            error = $"Chyba při nastavování hodnoty: {ex.Message}";
                            Logger.Error(error);
                            Errors.Add(error);
                            return false;
                        }


                        // On the last index, continue simply ends the loop and reaches the return
                        // true below.
                        continue;
                    }

                    // The current value is read before the list/object branch so that an existing
                    // collection or child object is reused, not replaced.
                    var next = prop.GetValue(current, null);

                    // kolekce / list
                    if (typeof(System.Collections.IList).IsAssignableFrom(prop.PropertyType))
                    {
                        // A collection segment without [n] fails here; this branch sets error but
                        // does not log it or add it to Errors.
                        if (!index.HasValue)
                        {
                            error = $"Missing index for collection '{part}' in path '{path}'";
                            return false;
                        }

                        var list = (System.Collections.IList)next;
                        if (list == null)
                        {
                            // A null list property gets a new instance of its declared type
                            // through its parameterless constructor; an interface-typed property
                            // would make CreateInstance throw, which ends in the outer catch.
                            list = (System.Collections.IList)Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, list, null);
                        }

                        // For a non-generic IList, the padding items are plain object instances.
                        var itemType = prop.PropertyType.IsGenericType
                            ? prop.PropertyType.GetGenericArguments()[0]
                            : typeof(object);

                        // Special: employees[CurrentEmployeeIndex]
                        int targetIndex =
                            (CurrentEmployeeIndex.HasValue && part.Equals("employees", StringComparison.OrdinalIgnoreCase))
                                ? CurrentEmployeeIndex.Value
                                : index.Value;

                        // kolekce / list
                        while (list.Count <= targetIndex)
                            list.Add(Activator.CreateInstance(itemType));

                        // The list has been padded with new items until the target slot exists.
                        // Example: employees[2] on an empty list adds three items and continues
                        // into list[2], while with CurrentEmployeeIndex = 5 the same path adds six
                        // items and continues into list[5].
                        current = list[targetIndex];
                    }
                    else
                    {
                        // A missing child object is created with its parameterless constructor and
                        // attached before descending, so later paths reuse it.
                        if (next == null)
                        {
                            next = Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, next, null);
                            Logger.Info($"  Vytvořena instance {prop.PropertyType.Name}");
                        }
                        current = next;
                    }
                }

                // Reaching here means the last segment was assigned, or the path had no usable
                // segments at all.
                return true;
            }
            catch (Exception ex)
            {
                // Any other failure during the walk ends here, such as a malformed bracket or a
                // type that cannot be instantiated.
                error = $"Unexpected SetValueByPath error for '{path}': {ex.Message}";
                Logger.Error(error);
                Errors.Add(error);
                return false;
            }


        }



        /// <summary>
        /// Lenient variant that works around path mismatches instead of failing, and does not write
        /// default values of non-nullable value types. If a segment is not a property of the
        /// current object but the following segment is, the missing one is skipped. A collection
        /// segment without an index is treated as [0]. Conversion uses ConvertToTypeJmhz; a null
        /// result or a default value leaves the target unchanged and still returns true. Failures
        /// are reported only through error and are neither logged nor added to Errors.
        /// </summary>
        public bool SetValueByPathJmhz(
      object obj,
      string path,
      string value,
      out string error)
        {
            error = null;

            // The original path is kept because path is rewritten when an index is inserted; the
            // path-tracking log shows both forms.
            var originalPath = path;
            // Blank values return true before anything is created, so empty input produces no
            // empty objects.
            if (string.IsNullOrWhiteSpace(value))
                return true; // empty objects ok

            try
            {
                var props = path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                object current = obj;

                for (int i = 0; i < props.Length; i++)
                {
                    var part = props[i].Trim();
                    if (string.IsNullOrWhiteSpace(part))
                        continue;

                    int? index = null;

                    if (part.Contains("["))
                    {
                        int start = part.IndexOf('[');
                        int end = part.IndexOf(']');
                        var name = part.Substring(0, start);
                        // Same bracket parsing as SetValueByPath: bracket text that is not a
                        // number gives index 0.
                        int.TryParse(part.Substring(start + 1, end - start - 1), out int idx);
                        part = name;
                        index = idx;
                    }


                    var prop = current.GetType().GetProperty(
                        part,
                        BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    // Example: path "wrap.name" on an object that has Name but no Wrap sets Name
                    // directly, and i is advanced past both segments. The next segment is looked
                    // up exactly as written, without trimming or bracket parsing, so
                    // "wrap.items[0]" is not skipped this way.
                    if (prop == null && i + 1 < props.Length)
                    {
                        string nextName = props[i + 1];
                        PropertyInfo nextProp = current.GetType().GetProperty(
                            nextName,
                            BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (nextProp != null)
                        {
                           Logger.AutoFix($"AUTO SKIP: '{part}' → '{nextName}' | {path}");

                            part = nextName;
                            prop = nextProp;
                            i++;
                        }
                    }
                    if (prop == null)
                    {
                        error = $"Property '{part}' not found on type {current.GetType().FullName}";
                        return false;
                    }

                    // isLast is computed after a possible skip, so skipping into the final segment
                    // turns this step into the assignment.
                    bool isLast = (i == props.Length - 1);

                    var next = prop.GetValue(current, null);

                    // list index support
                    if (typeof(System.Collections.IList).IsAssignableFrom(prop.PropertyType))
                    {
                        // The rewritten path affects only the log lines and the error message;
                        // navigation uses index directly.
                        if (!index.HasValue)
                        {
                            index = 0;
                            path = path.Replace(part, $"{part}[0]");
                            Logger.AutoFix($"AUTO INDEX [0]: '{part}' → {path}");
                        }

                        // A null list property is replaced by a new instance of its declared type
                        // and attached.
                        if (next == null)
                        {
                            next = Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, next, null);
                        }

                        var list = (System.Collections.IList)next;
                        var itemType = prop.PropertyType.IsGenericType ? prop.PropertyType.GetGenericArguments()[0] : typeof(object);
                        
                        


                        // Padding differs from SetValueByPath: value-type slots get the type's
                        // default, while reference slots stay null until a deeper segment needs
                        // them. For example, index 2 on an empty List<string> adds three nulls
                        // before the value goes into slot 2.
                        while (list.Count <= index.Value)
                        {
                            if (itemType.IsValueType)
                                list.Add(Activator.CreateInstance(itemType));
                            else
                                list.Add(null);
                        }

                        if (isLast)
                        {
                            // On the last segment the whole value goes into the addressed slot,
                            // converted to the element type rather than to the list type.
                            object val = ConvertToTypeJmhz(value, itemType);
                            if (val == null)
                                return true; // nevytvářej placeholder

                            // nikdy nepiš default hodnoty
                            if (itemType.IsValueType && IsDefaultValue(val, itemType))
                                return true;

                            list[index.Value] = val;
                            return true;
                        }

                        // not last → instantiate item if missing
                        if (list[index.Value] == null && !itemType.IsValueType && itemType != typeof(string))
                        {
                            // A reference item is created on demand. If construction fails the
                            // slot stays null, and the next segment's GetType call throws, which
                            // the catch below turns into an error.
                            try { list[index.Value] = Activator.CreateInstance(itemType); } catch { }
                        }
                        // For strings and value types, the slot's current content becomes current
                        // as it is.
                        current = list[index.Value];
                        continue;
                    }

                    if (isLast)
                    {
                        // Conversion exceptions from ConvertToTypeJmhz, such as bad dates,
                        // numbers, enum names or bool text, propagate to the catch below.
                        object val = ConvertToTypeJmhz(value, prop.PropertyType);
                        if (val == null)
                            return true; // nevytvářej placeholder

                        // A parsed DateTime.MinValue is treated as no date and is not written.
                        if (prop.PropertyType == typeof(DateTime) && (DateTime)val == DateTime.MinValue)
                            return true;
                        if (prop.PropertyType == typeof(DateTime?) && val == null)
                            return true;
                        // nikdy nepiš default hodnoty
                        if (prop.PropertyType.IsValueType && IsDefaultValue(val, prop.PropertyType))
                            return true;

                        // Because default values are skipped, "0" for an int or "N" for a bool
                        // leaves the property unchanged. For a bool? property the default is null,
                        // so a parsed false differs from it and is written.
                        prop.SetValue(current, val, null);
                        return true;
                    }

                    // not last → instantiate nested object


                    if (next == null)
                    {
                        // A missing intermediate object is created from its parameterless
                        // constructor and attached before the walk descends into it.
                        next = Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(current, next);

                        // pokud následují hodnoty → NECHAT objekt
                        if (HasNonEmptyValueAhead(props, i, value))
                        {
                            next = Activator.CreateInstance(prop.PropertyType);
                            prop.SetValue(current, next);
                        }
                        else
                        {
                            // žádná hodnota dál → NEVYTVÁŘET prázdný objekt
                            return true;
                        }
                    }

                    current = next;
                }
                if (Dalrabex.Logging.Logger.Config != null && Dalrabex.Logging.Logger.Config.EnablePathTracking)
                {
                    Logger.Debug($"PATH: {originalPath} → {path}");
                }
                return true;
            }
            catch (Exception ex)
            {
                // The message shows the possibly rewritten path, for example one with an inserted
                // [0].
                error = $"JMHZ SetValueByPath error for '{path}': {ex.Message}";
                return false;
            }
        }


        /// <summary>
        /// Compares against the zero value that Activator.CreateInstance produces for a value type.
        /// Null counts as default, and a non-null reference value never does. For Nullable&lt;T&gt;
        /// the created default is null, so any boxed value counts as non-default.
        /// </summary>
        private static bool IsDefaultValue(object value, Type type)
        {
            if (value == null) return true;

            if (type.IsValueType)
            {
                var def = Activator.CreateInstance(type);
                return value.Equals(def);
            }

            return false;
        }

        /// <summary>
        /// The result depends only on whether value is non-blank.
        /// </summary>
        private bool HasNonEmptyValueAhead(string[] segments, int currentIndex, string value)
        {
            // minimal lookahead: pokud aktuální hodnota není prázdná, nejspíš budou další
            return !string.IsNullOrWhiteSpace(value);
        }


        /// <summary>
        /// Strict reflective setter. A bracketed segment must be exactly name[digits], every
        /// collection needs an index, and conversion uses ConvertToType. A conversion failure is
        /// logged with path, value and expected type; other checks only set error, and nothing is
        /// added to Errors. Exceptions raised outside the conversion step are not caught here and
        /// reach the caller.
        /// </summary>
        public bool SetValueByPathRegzec(
    object root,
    string path,
    string value,
    out string error)
        {
            error = null;

            if (string.IsNullOrWhiteSpace(value))
                return true;

            // Empty segments are dropped as elsewhere, but segments are not trimmed in this
            // method.
            var segments = path.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            object current = root;

            for (int i = 0; i < segments.Length; i++)
            {
                var part = segments[i];
                if (part.StartsWith("@"))
                    part = part.Substring(1);

                int? index = null;
                if (part.Contains("["))
                {
                    // The whole segment must match: "period[2]" passes, while "period[ 2]",
                    // "period[-1]" or "a-b[0]" fail with an error. \w also admits digits and
                    // underscores in the name.
                    var m = Regex.Match(part, @"^(?<n>\w+)\[(?<i>\d+)\]$");
                    if (!m.Success)
                    {
                        error = $"Neplatná cesta: {part}";
                        return false;
                    }

                    part = m.Groups["n"].Value;
                    // The regex guarantees digits only, so int.Parse can fail only on overflow.
                    index = int.Parse(m.Groups["i"].Value);
                }

                var prop = current.GetType().GetProperty(
                    part,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);

                if (prop == null)
                {
                    error = $"Property '{part}' not found on {current.GetType().Name}";
                    return false;
                }

                // The last segment is converted to the property's own type and assigned; the
                // method returns straight away, so the list branch below never handles a final
                // segment.
                if (i == segments.Length - 1)
                {
                    try
                    {
                        object converted = ConvertToType(value, prop.PropertyType);
                        prop.SetValue(current, converted);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // neplatná hodnota → chyba s cestou, hodnotou a očekávaným typem
                        error =
                            $"Neplatná hodnota v XML souboru.\n" +
                            $"Cesta: {path}\n" +
                            $"Hodnota: '{value}'\n" +
                            $"Očekávaný typ: {prop.PropertyType.Name}\n" +
                            $"Detail: {ex.Message}";

                        // The message is logged here but not added to Errors.
                        Logger.Error(error);
                        return false;
                    }
                }

                var next = prop.GetValue(current);

                if (typeof(System.Collections.IList).IsAssignableFrom(prop.PropertyType))
                {
                    // A collection segment without an index is an error here; there is no
                    // automatic [0].
                    if (!index.HasValue)
                    {
                        error = $"Chybí index u kolekce {part}";
                        return false;
                    }

                    if (next == null)
                    {
                        next = Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(current, next);
                    }

                    var list = (System.Collections.IList)next;
                    // The element type comes from the first generic argument, so the property type
                    // must be generic.
                    var itemType = prop.PropertyType.GetGenericArguments()[0];

                    // The list is padded with new element instances, as in SetValueByPath; index
                    // is nullable here but is known to have a value.
                    while (list.Count <= index)
                        list.Add(Activator.CreateInstance(itemType));

                    current = list[index.Value];
                }
                else
                {
                    if (next == null)
                    {
                        next = Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(current, next);
                    }

                    current = next;
                }
            }

            // Reached only when the path had no segments.
            return true;
        }



        private string NormalizeRegzecPath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
                return path;

            return path;
        }


        /// <summary>
        /// Case-sensitive walk over a path that is first passed through MapName as a whole, with no
        /// handling of '@', indices or collections. Null intermediate properties are created. The
        /// final value is converted only when the property type cannot hold a string: enum targets
        /// go through the mapping below, and other types through ConvertToType after
        /// SecurityElement.Escape. A missing final property returns false without setting error.
        /// </summary>
        public bool SetValueByPathOldVersion(
    object obj,
    string path,
    string value,
    out string error)
        {
            Logger.Info($"SetValueByPathOldVersion: {path} = '{value}'");

            error = null;
            try
            {
                // The split keeps empty segments, so "a..b" asks for a property named "" and
                // fails.
                var props = MapName(path).Split('.');

                for (int i = 0; i < props.Length - 1; i++)
                {
                    var type = obj.GetType();
                    // GetProperty without binding flags matches public properties by exact,
                    // case-sensitive name.
                    var prop = type.GetProperty(props[i]);
                    if (prop == null)
                    {
                        error = $"Property '{props[i]}' not found on type {type.FullName}";
                        Errors.Add(error);

                        Logger.Error(error);
                        return false ; // cesta neexistuje
                    }

                    var next = prop.GetValue(obj, null);
                    if (next == null)
                    {
                        next = Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(obj, next, null);
                    }
                    obj = next;
                }

                var finalProp = obj.GetType().GetProperty(props.Last());
                if (finalProp == null) return false;

                // konverze stringu na cílový typ
                object convertedValue = value;
                // String and object properties receive the raw text without conversion; a null
                // value also skips conversion and is assigned as null.
                if (value != null && !finalProp.PropertyType.IsAssignableFrom(value.GetType()))
                {
                    try
                    {
                        if (finalProp.PropertyType.IsEnum)
                        {
                            var enumNames = finalProp.PropertyType.GetEnumNames();
                            // The keys are matched case-insensitively below, and their enum values
                            // are used only when the target property is of type
                            // prehledTypeTypPrehledu.
                            var mapped = new Dictionary<string, prehledTypeTypPrehledu>
                            {
                                { " ", prehledTypeTypPrehledu.N },
                                { "O", prehledTypeTypPrehledu.Z },
                                { "S", prehledTypeTypPrehledu.S }
                            };

                            // When no key matches, FirstOrDefault yields a default pair whose Key
                            // is null, which sends the raw value on to Enum.Parse.
                            var mappedEntry = mapped
                                .FirstOrDefault(kv => String.Equals(kv.Key, value, StringComparison.OrdinalIgnoreCase));
                            var prehledTypeTypPrehleduEnum = mappedEntry.Value;

                            // Trace: value "o" on a prehledTypeTypPrehledu property matches key
                            // "O" and parses the member name "Z"; the same "o" on any other enum
                            // type parses "o" itself; text that names no member makes Enum.Parse
                            // throw, reported through the outer catch.
                            convertedValue = Enum.Parse(
                              finalProp.PropertyType,
                              mappedEntry.Key != null && finalProp.PropertyType == typeof(prehledTypeTypPrehledu) ? prehledTypeTypPrehleduEnum.ToString() : value,
                              ignoreCase: true);
                        }
                        else
                        {
                            // SecurityElement.Escape replaces XML special characters with
                            // entities, and the escaped text is what ConvertToType parses.
                            convertedValue = ConvertToType(SecurityElement.Escape(value), finalProp.PropertyType);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }

                finalProp.SetValue(obj, convertedValue, null);
                return true; // konec
            }
            catch (Exception ex)
            {
                error = $"Unexpected SetValueByPath error for '{path}': {ex.Message}";
                Logger.Error(error);

                Errors.Add(error);
                return false;
            }
        }

        /// <summary>
        /// Case-sensitive walk through MapName, like the old version, extended with list handling
        /// for repeated groups and value lists, XmlEnum-aware enum conversion and wrapping of
        /// scalar values into arrays. Repeated calls with the same path append rather than
        /// overwrite: a list of simple values gets the value added, and a list of objects starts a
        /// new item once the last item already holds the target field.
        /// </summary>
        public bool SetValueByPathPrehledOSVC_ZP(
            object obj,
            string path,
            string value,
            out string error)
        {
            Logger.Info($"SetValueByPathPrehledOSVC_ZP: {path} = '{value}'");

            error = null;
            try
            {
                var props = MapName(path).Split('.');

                for (int i = 0; i < props.Length - 1; i++)
                {
                    var type = obj.GetType();
                    // Exact-name lookup: unlike SetValueByPath, case must match and '@' or [n] are
                    // not interpreted.
                    var prop = type.GetProperty(props[i]);
                    if (prop == null)
                    {
                        error = $"Property '{props[i]}' not found on type {type.FullName}";
                        Errors.Add(error);
                        Logger.Error(error);
                        return false; // cesta neexistuje
                    }

                    var next = prop.GetValue(obj, null);
                    if (next == null)
                    {
                        next = Activator.CreateInstance(prop.PropertyType);
                        prop.SetValue(obj, next, null);
                    }
                    // seznam na cestě: hodnota (seznamMesicu.mesic) se přidá, údaj jde do poslední položky (novou, když ho poslední už má)
                    if (next is System.Collections.IList list)
                    {
                        var itemType = prop.PropertyType.GetGenericArguments()[0];
                        // When the list on the path holds simple values (value types or strings),
                        // the value is converted to the element type and appended, and the rest of
                        // the path is ignored.
                        if (itemType.IsValueType || itemType == typeof(string))
                        {
                            list.Add(ConvertToType(value, itemType));
                            return true;
                        }
                        // old is the value already stored in the next segment's property of the
                        // last item. It is null when the list is empty or the item type has no
                        // such property.
                        var old = list.Count == 0 ? null : itemType.GetProperty(props[i + 1])?.GetValue(list[list.Count - 1], null);
                        // Trace for path "a.b.c" where b is a list of objects: the first call
                        // creates item 1 and sets c; a second "a.b.c" finds c already set and adds
                        // item 2; a following "a.b.d" finds d unset on item 2 and fills it. If the
                        // last item's property is itself a list, the item is kept, so values
                        // accumulate inside it.
                        if (list.Count == 0 || (!IsDefaultValue(old, old?.GetType()) && !(old is System.Collections.IList)))
                            list.Add(Activator.CreateInstance(itemType));
                        next = list[list.Count - 1];
                    }
                    obj = next;
                }

                var finalProp = obj.GetType().GetProperty(props.Last());
                // A missing final property returns false with error still null and nothing logged.
                if (finalProp == null) return false;

                // seznam hodnot (rodneCisloDitete): hodnota se přidá
                if (typeof(System.Collections.IList).IsAssignableFrom(finalProp.PropertyType))
                {
                    // A null list is created first, the converted value is appended, and the list
                    // is assigned back so that a newly created list ends up attached.
                    var values = (System.Collections.IList)(finalProp.GetValue(obj, null) ?? Activator.CreateInstance(finalProp.PropertyType));
                    values.Add(ConvertToType(value, finalProp.PropertyType.GetGenericArguments()[0]));
                    finalProp.SetValue(obj, values, null);
                    return true;
                }

                // konverze stringu na cílový typ
                object convertedValue = value;
                if (value != null)
                {
                    try
                    {
                        // Only non-null values are converted; string and array targets keep the
                        // raw text at this step.
                        var targetType = finalProp.PropertyType;

                        if (targetType.IsEnum)
                        {
                            // kód z CSV (např. pojišťovna 207) je XmlEnum členu výčtu (Item207)
                            var member = targetType.GetFields().FirstOrDefault(f => f.GetCustomAttribute<System.Xml.Serialization.XmlEnumAttribute>()?.Name == value);
                            convertedValue = member != null ? member.GetValue(null) : Enum.Parse(targetType, value, ignoreCase: true);
                        }
                        else if (targetType == typeof(int))
                        {
                            // int.Parse uses the current culture.
                            convertedValue = int.Parse(value);
                        }
                        else if (targetType == typeof(decimal))
                        {
                            // Decimals are normalised instead: "12,50" becomes "12.50" and parses
                            // invariantly as 12.5.
                            convertedValue = decimal.Parse(value.Replace(',', '.'), CultureInfo.InvariantCulture);
                        }
                        else if (targetType != typeof(string) && !targetType.IsArray)
                        {
                            // Other types, such as DateTime or bool, are parsed by
                            // Convert.ChangeType with the current culture; failures propagate to
                            // the outer catch.
                            convertedValue = Convert.ChangeType(value, targetType);
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }

                
                // An array target gets a one-element array holding the raw text converted to the
                // element type, for example "X" on a string[] property becomes { "X" }. Any
                // previous array content is replaced.
                if (finalProp.PropertyType.IsArray)
                {
                    var itemType = finalProp.PropertyType.GetElementType();
                    var arr = Array.CreateInstance(itemType, 1);
                    // WRAP SCALAR VALUE INTO ARRAY
                    object singleValue = Convert.ChangeType(convertedValue, itemType);

                    arr.SetValue(singleValue, 0);
                    finalProp.SetValue(obj, arr, null);
                }
                else
                {
                    finalProp.SetValue(obj, convertedValue, null);
                }

                return true;
            }
            catch (Exception ex)
            {
                error = $"Unexpected SetValueByPath error for '{path}': {ex.Message}";
                Logger.Error(error);
                Errors.Add(error);
                return false;
            }
        }
        /// <summary>
        /// Whole-string lookup: only an exact key match under the map's comparer is replaced, and
        /// parts of a path are not mapped individually.
        /// </summary>
        public string MapName(string original)
        {
            // fallback: vrátíme původní jméno, pokud není v mapě
            return _nameMap.TryGetValue(original, out var mapped) ? mapped : original;
        }
        /// <summary>
        /// Shared text converter for SetValueByPath, SetValueByPathRegzec, SetValueByPathOldVersion
        /// and SetValueByPathPrehledOSVC_ZP. Nullable targets are unwrapped; dates, enums, int,
        /// decimal and double get dedicated parsing, and every other type goes to
        /// Convert.ChangeType with the invariant culture, which throws on text it cannot parse.
        /// </summary>
        private object ConvertToType(string value, Type targetType)
        {
            Logger.Info($"  Konverze typu {targetType.Name} z hodnoty '{value}'");
            // Strings pass through untouched, including blank ones, and are not trimmed.
            if (targetType == typeof(string))
                return value;

            if (string.IsNullOrWhiteSpace(value))
            {
                Logger.Info($"  Prázdná hodnota → null");

                // Blank input yields null for reference and nullable types and the zero value
                // otherwise, for example 0 for int or DateTime.MinValue for DateTime.
                if (!targetType.IsValueType || Nullable.GetUnderlyingType(targetType) != null)
                    return null;

                return Activator.CreateInstance(targetType);
            }

            var effectiveType = Nullable.GetUnderlyingType(targetType) ?? targetType;

            
            if (effectiveType == typeof(DateTime))
            {
                // "d.M.yyyy" covers single-digit day and month in the dotted form, and
                // "yyyy-MM-dd" covers ISO dates. Anything else goes to DateTime.Parse with the
                // invariant culture, which throws FormatException on unreadable text.
                if (DateTime.TryParseExact(
                        value,
                        new[] { "dd.MM.yyyy", "d.M.yyyy", "yyyy-MM-dd" },
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.None,
                        out var dt))
                    return dt;

                // fallback
                return DateTime.Parse(value, CultureInfo.InvariantCulture);
            }

            // Enum.Parse accepts member names in any case and also plain numeric text; unknown
            // names throw.
            if (effectiveType.IsEnum)
            {
                return Enum.Parse(effectiveType, value, ignoreCase: true);
            }

            // NumberStyles.Any with the invariant culture allows thousands commas and surrounding
            // whitespace, so "1,000" gives 1000. Text that fails here falls through to
            // Convert.ChangeType, which then throws.
            if (effectiveType == typeof(int) &&
               int.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var i))
                return i;

            // Commas become dots first, so "12,5" parses as 12.5. A value using both separators,
            // like "1.234,5", becomes "1.234.5" and does not parse.
            if (effectiveType == typeof(decimal) &&
                decimal.TryParse(value.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var dec))
                return dec;

            // Same comma-to-dot treatment as decimal, applied to double.
            if (effectiveType == typeof(double) &&
                double.TryParse(value.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out var d))
                return d;

            return Convert.ChangeType(value, effectiveType, CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Converter used by SetValueByPathJmhz. It checks bool first, then returns null for blank
        /// text, unwraps Nullable, and has dedicated parsing for string, enum, DateTime, decimal,
        /// int, long and double. When parsing fails it throws, mostly InvalidCastException, with
        /// the offending text in the message.
        /// </summary>
        private object ConvertToTypeJmhz(string value, Type targetType)
        {

            // bool and bool? accept "A" and "N" in any case as well as the standard true/false
            // words. Because this runs before the blank check, blank text for a bool throws,
            // though SetValueByPathJmhz filters out blank values before calling.
            if (targetType == typeof(bool) || targetType == typeof(bool?))
            {
                if (string.Equals(value, "A", StringComparison.OrdinalIgnoreCase))
                {
                    bool converted = true;
                    Logger.Debug($"BOOL CONVERT: '{value}' → {converted}");
                    return converted;
                }
                if (string.Equals(value, "N", StringComparison.OrdinalIgnoreCase))
                {
                    bool converted = false;
                    Logger.Debug($"BOOL CONVERT: '{value}' → {converted}");
                    return converted;
                }
                if (bool.TryParse(value, out bool b))
                {
                    Logger.Debug($"BOOL CONVERT: '{value}' → {b}");
                    return b;
                }
                throw new Exception($"Hodnota '{value}' není platná pro bool");
            }



            if (string.IsNullOrWhiteSpace(value))
                return null; // nikdy nevracej prázdný string
         



            var underlying = Nullable.GetUnderlyingType(targetType);
            if (underlying != null)
                targetType = underlying;

            // Strings are trimmed here, unlike in ConvertToType.
            if (targetType == typeof(string))
                return value.Trim();

            // Member names in any case, or numeric text, are accepted; any parse failure is
            // rethrown as InvalidCastException naming the enum type.
            if (targetType.IsEnum)
            {
                try
                {
                    return Enum.Parse(targetType, value, true);
                }
                catch
                {
                    throw new InvalidCastException($"Hodnota '{value}' není platná pro enum {targetType.Name}");
                }
            }

            if (targetType == typeof(bool))
            {
                var v = value.Trim().ToLowerInvariant();
                if (v == "1" || v == "true" || v == "ano") return true;
                if (v == "0" || v == "false" || v == "ne") return false;
                throw new InvalidCastException($"Hodnota '{value}' není platná pro bool.");
                
            }



            // ISO dates, ISO date-times and dotted dates with two-digit day and month are tried as
            // exact formats. Anything else goes through DateTime.TryParse with the current culture
            // before failing.
            if (targetType == typeof(DateTime))
            {
                if (DateTime.TryParseExact(
                    value,
                    new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "dd.MM.yyyy" },
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out var dt))
                    return dt;

                if (DateTime.TryParse(value, out dt))
                    return dt;

                Logger.Warn($"CONVERT FAIL: '{value}' → {targetType.Name}");
                throw new InvalidCastException($"Hodnota '{value}' není platná pro datum.");

            }

            // The invariant attempt disables thousands separators so that "1,5" is not read as 15.
            // That attempt fails, and the cs-CZ attempt reads it as 1.5, while "1234.56" succeeds
            // on the first try.
            if (targetType == typeof(decimal))
            {
                // pokus o invariantní parse (čárka je desetinná, ne oddělovač tisíců)
                if (decimal.TryParse(
                    value,
                    NumberStyles.Any & ~NumberStyles.AllowThousands,
                    CultureInfo.InvariantCulture,
                    out var r))
                    return r;

                // fallback: locale parse (CZ/EU)
                var czCulture = new CultureInfo("cs-CZ");
                if (decimal.TryParse(
                    value,
                    NumberStyles.Any,
                    czCulture,
                    out r))
                    return r;

                throw new InvalidCastException($"Hodnota '{value}' není platná pro decimal.");
            }



            // int and long use the current culture with integer style, so values with separators
            // or decimals fail.
            if (targetType == typeof(int))
            {
                if (int.TryParse(value, out int numberInt))
                    return numberInt;
                throw new InvalidCastException($"Hodnota '{value}' není platná pro int.");
            }


            if (targetType == typeof(long))
            {
                if (long.TryParse(value, out long numberLong))
                    return numberLong;
                throw new InvalidCastException($"Hodnota '{value}' není platná pro long.");
            }

            // Commas become dots, and the invariant culture is used with any number style.
            if (targetType == typeof(double))
            {
                if (double.TryParse(value.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out double number))
                    return number;
                throw new InvalidCastException($"Hodnota '{value}' není platná pro double.");
            }

            // Remaining types use Convert.ChangeType with the invariant culture.
            return Convert.ChangeType(value, targetType, System.Globalization.CultureInfo.InvariantCulture);
        }

        // REGZEC RUNTIME CONTEXT (STATEFUL)
        public RegzecImportContext RegzecContext { get; set; }




        /// <summary>
        /// Maps paths to builder calls on RegzecContext.CurrentEmployee instead of using
        /// reflection. It returns true for blank values and for paths without a mapping; an
        /// unmapped path is logged as a warning and its value is dropped. It returns false when the
        /// context has no current employee or a setter throws. Nothing is added to Errors.
        /// </summary>
        public bool SetValueByPathRegzecSpecial(
    object root,
    string path,
    string value,
    out string error)
        {
            error = null;

            if (string.IsNullOrWhiteSpace(value))
                return true;

            var builder = RegzecContext?.CurrentEmployee;
            if (builder == null)
            {
                error = "REGZEC context not initialized";
                return false;
            }

            // normalizace cesty: employees[0].client.cdr.@str -> client.cdr.@str
            path = path.Replace("employees[0].", "");

            // Only the literal prefix "employees[0]." is removed, so a path with any other
            // employee index keeps its prefix and ends up unmapped.
            try
            {
                // The table is built on first use and reused for every later call on this
                // instance.
                if (_regzecSetters == null)
                    InitRegzecSetters();

                // The key lookup ignores case.
                if (_regzecSetters.TryGetValue(path, out var setter))
                {
                    try
                    {
                        // The builder passed in is the one current at this call, so changing
                        // RegzecContext.CurrentEmployee between calls sends later values to the
                        // new employee.
                        setter(builder, value);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // An index error is logged with path and value, then rethrown to the outer
                        // catch, which turns it into the returned error.
                        Logger.Error(
                            $"REGZEC builder index error: {path} = '{value}'");
                        throw;
                    }
                    return true;
                }

                // pokud nemáš mapping → log, ale nepad
                Logger.Warn($"REGZEC unmapped path: {path}");

                return true;
            }
            catch (Exception ex)
            {
                // This also covers date-parsing failures and any other exception thrown by a
                // setter.
                error = $"REGZEC mapping error: {path} = '{value}': {ex.Message}";
                return false;
            }
        }

        /// <summary>
        /// Each key is a path relative to one employee, with '@' marking attribute segments, and
        /// each value forwards the raw text to the matching builder method, sometimes after parsing
        /// it with CsvValueParser as a date or with ParseSimpleL. Index initializers assign through
        /// the dictionary indexer, so a key listed twice, like the pensionperiod[2] entries,
        /// replaces the earlier identical entry instead of throwing. The number in a
        /// pensionperiod[n] key is not passed to the builder, and every index runs the same lambda.
        /// </summary>
        private void InitRegzecSetters()
        {
            // With the case-insensitive comparer, "job.@relDetail" also matches "job.@reldetail".
            _regzecSetters = new Dictionary<string, Action<EmployeeTypeBuilder, string>>(
                StringComparer.OrdinalIgnoreCase)
            {
                ["@empId"] = (e, v) =>
                {
                    // This entry ignores the builder and registers the trimmed value with the
                    // context. It reads RegzecContext when it runs, not when the table is built.
                    RegzecContext?.RegisterEmployeeByEmpId(v?.Trim());
                },
                ["@sqnr"] = (e,v) => e.Sqnr(v),
                ["@dep"] = (e, v) => e.Dep(v),
                ["@act"] = (e,v) => e.Act(v),
                ["@dat"] = (e, v) => e.Dat(CsvValueParser.ParseDate(v)),
                ["@fro"] = (e, v) => e.Fro(CsvValueParser.ParseDate(v)),
                ["client.@bno"] = (e, v) => e.Client(c => c.Bno(v)),
                ["client.@ikmpsv"] = (e, v) => e.Client(c => c.Ikmpsv(v)),
                ["client.@vcp"] = (e, v) => e.Client(c => c.Vcp(v)),

                ["client.name.@sur"] = (e, v) => e.Client(c => c.Name(n => n.sur = v)),
                ["client.name.@fir"] = (e, v) => e.Client(c => c.Name(n => n.fir = v)),
                ["client.name.@ona"] = (e, v) => e.Client(c => c.Name(n => n.ona = v)),
                ["client.name.@tit"] = (e, v) => e.Client(c => c.Name(n => n.tit = v)),

                ["client.birth.@dat"] = (e, v) => e.Client(c => c.Birth(b => b.dat = CsvValueParser.ParseDate(v).Value)),
                ["client.birth.@nam"] = (e, v) => e.Client(c => c.Birth(b => b.nam = v)),
                ["client.birth.@cit"] = (e, v) => e.Client(c => c.Birth(b => b.cit = v)),
                ["client.birth.@stat"] = (e, v) => e.Client(c => c.Birth(b => b.stat = v)),

                ["client.stat.@mal"] = (e, v) => e.Client(c => c.Stat(s => s.Mal(v))),
                ["client.stat.@cnt"] = (e, v) => e.Client(c => c.Stat(s => s.Cnt(v))),

                ["client.adr.@str"] = (e, v) => e.Client(c => c.Adr(a => a.str = v)),
                ["client.adr.@num"] = (e, v) => e.Client(c => c.Adr(a => a.num = v)),
                ["client.adr.@onum"] = (e, v) => e.Client(c => c.Adr(a => a.onum = v)),
                ["client.adr.@pnu"] = (e, v) => e.Client(c => c.Adr(a => a.pnu = v)),
                ["client.adr.@cit"] = (e, v) => e.Client(c => c.Adr(a => a.cit = v)),
                ["client.adr.@cnt"] = (e, v) => e.Client(c => c.Adr(a => a.cnt = v)),
                ["client.adr.@ruianpoint"] = (e, v) => e.Client(c => c.Adr(a => a.ruianpoint = v)),

                ["client.fdr.@str"] = (e, v) => e.Client(c => c.Fdr(f => f.Str(v))),
                ["client.fdr.@num"] = (e, v) => e.Client(c => c.Fdr(f => f.Num(v))),
                ["client.fdr.@onum"] = (e, v) => e.Client(c => c.Fdr(f => f.Onum(v))),
                ["client.fdr.@pnu"] = (e, v) => e.Client(c => c.Fdr(f => f.Pnu(v))),
                ["client.fdr.@cit"] = (e, v) => e.Client(c => c.Fdr(f => f.Cit(v))),
                ["client.fdr.@ruianpoint"] = (e, v) => e.Client(c => c.Fdr(f => f.Ruianpoint(v))),

                ["client.cdr.@str"] = (e, v) => e.Client(c => c.Cdr(a => a.str = v)),
                ["client.cdr.@num"] = (e, v) => e.Client(c => c.Cdr(a => a.num = v)),
                ["client.cdr.@onum"] = (e, v) => e.Client(c => c.Cdr(a => a.onum = v)),
                ["client.cdr.@pnu"] = (e, v) => e.Client(c => c.Cdr(a => a.pnu = v)),
                ["client.cdr.@cit"] = (e, v) => e.Client(c => c.Cdr(a => a.cit = v)),
                ["client.cdr.@cnt"] = (e, v) => e.Client(c => c.Cdr(a => a.cnt = v)),
                ["client.cdr.@ruianpoint"] = (e, v) => e.Client(c => c.Cdr(a => a.ruianpoint = v)),

                ["client.rdr.@str"] = (e, v) => e.Client(c => c.Rdr(r => r.Str(v))),
                ["client.rdr.@num"] = (e, v) => e.Client(c => c.Rdr(r => r.Num(v))),
                ["client.rdr.@onum"] = (e, v) => e.Client(c => c.Rdr(r => r.Onum(v))),
                ["client.rdr.@pnu"] = (e, v) => e.Client(c => c.Rdr(r => r.Pnu(v))),
                ["client.rdr.@cit"] = (e, v) => e.Client(c => c.Rdr(r => r.Cit(v))),
                ["client.rdr.@cnt"] = (e, v) => e.Client(c => c.Rdr(r => r.Cnt(v))),

                ["client.taxidrezid.@type"] = (e, v) => e.Client(c => c.TaxIdRezid(t => t.Type(v))),
                ["client.taxidrezid.@num"] = (e, v) => e.Client(c => c.TaxIdRezid(t => t.Num(v))),
                ["client.taxidrezid.@stat"] = (e, v) => e.Client(c => c.TaxIdRezid(t => t.Stat(v))),
                ["client.taxidrezid.@statchang"] =
    (e, v) => e.Client(c => c.TaxIdRezid(t => t.StatChang(CsvValueParser.ParseDate(v)))),

                ["client.proofid.@type"] = (e, v) => e.Client(c => c.ProofId(p => p.Type(v))),
                ["client.proofid.@num"] = (e, v) => e.Client(c => c.ProofId(p => p.Num(v))),
                ["client.proofid.@foreigninst"] = (e, v) => e.Client(c => c.ProofId(p => p.ForeignInst(v))),
                ["client.proofid.@stat"] = (e, v) => e.Client(c => c.ProofId(p => p.Stat(v))),


                ["comp.@vs"] = (e, v) => e.Comp(c => c.Vs(v)),
                ["comp.@nvs"] = (e, v) => e.Comp(c => c.Nvs(v)),
                ["comp.@nam"] = (e, v) => e.Comp(c => c.Nam(v)),

                ["job.@oid"] = (e, v) => e.Job(j => j.Oid(v)),
                ["job.@fro"] = (e, v) => e.Job(j => j.Fro(CsvValueParser.ParseDate(v))),
                ["job.@to"] = (e, v) => e.Job(j => j.To(CsvValueParser.ParseDate(v))),


                ["job.@rel"] = (e, v) => e.Job(j => j.Rel(v)),
                ["job.@relDetail"] = (e, v) => e.Job(j => j.RelDetail(v)),
                ["job.@sme"] = (e, v) => e.Job(j => j.Sme(v)),
                ["job.@endbydeath"] = (e, v) => e.Job(j => j.EndByDeath(v)),
                ["job.@notstart"] = (e, v) => e.Job(j => j.NotStart(v)),

                ["job.@contractfro"] = (e, v) => e.Job(j => j.ContractFro(CsvValueParser.ParseDate(v))),
                ["job.@relat"] = (e, v) => e.Job(j => j.Relat(v)),
                ["job.@workmode"] = (e, v) => e.Job(j => j.Workmode(v)),
                ["job.@cont"] = (e, v) => e.Job(j => j.Cont(v)),
                ["job.@place"] = (e, v) => e.Job(j => j.Place(v)),
                ["job.@preplace"] = (e, v) => e.Job(j => j.Preplace(v)),
                ["job.@contractplace"] = (e, v) => e.Job(j => j.ContractPlace(v)),
                ["job.@cit"] = (e, v) => e.Job(j => j.Cit(v)),
                ["job.@municode"] = (e, v) => e.Job(j => j.Municode(v)),

                ["job.prof.@clas"] = (e, v) => e.Job(j => j.Prof(p => p.Clas(v))),
                ["job.prof.@edu"] = (e, v) => e.Job(j => j.Prof(p => p.Edu(v))),

                ["job.position.@name"] = (e, v) => e.Job(j => j.Position(p => p.Name(v))),
                ["job.position.@lead"] =
    (e, v) => e.Job(j => j.Position(p => p.Lead(CsvValueParser.ParseSimpleL(v)))),

                // forin
                ["forin.@cur"] = (e, v) => e.Forin(f => f.Cur(v)),
                ["forin.@nam"] = (e, v) => e.Forin(f => f.Nam(v)),
                ["forin.@str"] = (e, v) => e.Forin(f => f.Str(v)),
                ["forin.@num"] = (e, v) => e.Forin(f => f.Num(v)),
                ["forin.@onum"] = (e, v) => e.Forin(f => f.Onum(v)),
                ["forin.@pnu"] = (e, v) => e.Forin(f => f.Pnu(v)),
                ["forin.@cit"] = (e, v) => e.Forin(f => f.Cit(v)),
                ["forin.@cnt"] = (e, v) => e.Forin(f => f.Cnt(v)),
                ["forin.@id"] = (e, v) => e.Forin(f => f.Id(v)),
                ["forin.@sec"] = (e, v) => e.Forin(f => f.Sec(v)),


                ["pens.@typ"] = (e, v) => e.Pens(p => p.Typ(v)),
                ["pens.@tak"] = (e, v) => e.Pens(p => p.Tak(CsvValueParser.ParseDate(v))),
                ["pens.@early"] = (e, v) => e.Pens(p => p.Early(v)),
                ["pens.@reducedAge"] = (e, v) => e.Pens(p => p.ReducedAge(v)),

                ["insh.@cnr"] = (e, v) => e.Insh(i => i.Cnr(v)),
                ["inso.@nam"] = (e, v) => e.Inso(i => i.Nam(v)),
                ["insp.@nam"] = (e, v) => e.Insp(i => i.Nam(v)),

                ["unemplcomp.@rsn"] = (e, v) => e.Unemplcomp(u => u.Rsn(v)),
                ["unemplcomp.@typeempl"] = (e, v) => e.Unemplcomp(u => u.TypeEmpl(v)),
                ["unemplcomp.@belong"] = (e, v) => e.Unemplcomp(u => u.Belong(v)),
                ["unemplcomp.@fullpay"] = (e, v) => e.Unemplcomp(u => u.FullPay(v)),
                ["unemplcomp.@avgmonear"] = (e, v) => e.Unemplcomp(u => u.AvgMonEar(v)),
                ["unemplcomp.@rsnterrel"] = (e, v) => e.Unemplcomp(u => u.RsnTerRel(v)),
                ["unemplcomp.@rsnterempl"] = (e, v) => e.Unemplcomp(u => u.RsnTerEmpl(v)),
                ["unemplcomp.@replacement"] = (e, v) => e.Unemplcomp(u => u.Replacement(v)),
                ["unemplcomp.@goldenhandshake"] = (e, v) => e.Unemplcomp(u => u.GoldenHandshake(v)),
                ["unemplcomp.@severancepay"] = (e, v) => e.Unemplcomp(u => u.SeverancePay(v)),
                ["unemplcomp.@disposal"] = (e, v) => e.Unemplcomp(u => u.Disposal(v)),
                ["unemplcomp.@earlyterm"] = (e, v) => e.Unemplcomp(u => u.EarlyTerm(v)),

                ["unemplcomp.pensionperiod[0].@fro"] =
    (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[0].@to"] =
    (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[1].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[1].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[2].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[2].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[2].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[2].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[2].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[2].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[3].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[3].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[4].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[4].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),

                ["unemplcomp.pensionperiod[5].@fro"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.Fro(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),
                ["unemplcomp.pensionperiod[5].@to"] = (e, v) => e.Unemplcomp(u => { u.PensionPeriod(p => p.To(CsvValueParser.ParseDate(v))); u.CommitPensionPeriod(); }),


                ["fact.@ztp"] = (e, v) => e.Fact(f => f.Ztp(CsvValueParser.ParseSimpleL(v))),
                ["fact.@highedu"] = (e, v) => e.Fact(f => f.HighEdu(v)),


                ["fact.healtrest.@type"] = (e, v) => e.Fact(h => h.Type(v)),
                ["fact.healtrest.@fro"] = (e, v) => e.Fact(h => h.Fro(CsvValueParser.ParseDate(v).Value)),
                ["fact.healtrest.@to"] = (e, v) => e.Fact(h => h.To(CsvValueParser.ParseDate(v).Value)),
                // nocitizen
                ["nocitizen.@freeacc"] = (e, v) => e.Nocitizen(n => n.FreeAcc(v)),
                ["nocitizen.@perm"] = (e, v) => e.Nocitizen(n => n.Perm(v)),
                ["nocitizen.@permtype"] = (e, v) => e.Nocitizen(n => n.PermType(v)),
                ["nocitizen.@issue"] = (e, v) => e.Nocitizen(n => n.Issue(v)),
                ["nocitizen.@permid"] = (e, v) => e.Nocitizen(n => n.PermId(v)),
                ["nocitizen.@permfro"] = (e, v) => e.Nocitizen(n => n.PermFro(CsvValueParser.ParseDate(v))),
                ["nocitizen.@permto"] = (e, v) => e.Nocitizen(n => n.PermTo(CsvValueParser.ParseDate(v))),

                // forinreg
                ["forinreg.@juris"] = (e, v) => e.Forinreg(f => f.Juris(v)),
                ["forinreg.@state"] = (e, v) => e.Forinreg(f => f.State(v)),
            };


        }


    }
}
