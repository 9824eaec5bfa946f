using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;


namespace Dalrabex.Helpers.Validation.JMHZ
{
    /// <summary>
    /// Mapper a Resolver pro JMHZ XML, který ze souboru vytahuje ID formulářů a na jejich základě přiřazuje
    /// řádky XML k formulářům zaměstnanců podávaných s daným ID.
    /// </summary>
    public class JmhzXmlEmployeeMapper
    {
        /// <summary>
        /// Keys are 1-based line numbers (i + 1). Values are the form id in effect on that line.
        /// </summary>
        private Dictionary<int, string> _lineToEmployee = new Dictionary<int, string>();
        private Dictionary<string, string> _formIdMap = new Dictionary<string, string>();


        public void SetFormIdMap(Dictionary<string, string> map)
        {
            // null resets the map to an empty one, so lookups never hit a null map.
            _formIdMap =
                map ?? new Dictionary<string, string>();
        }

        public string GetEmployeeByFormId(string formId)
        {
            if (string.IsNullOrEmpty(formId))
                return null;

            // Uses the default comparer, so form ids must match case exactly.
            return _formIdMap.TryGetValue(formId, out var emp) ? emp : null;
        }

        // Metoda, která propojí řádky s konkrétními zaměstnanci na základě <formularOsoby> a <idFormulare>
        public void Build(string xml)
        {
            _lineToEmployee.Clear();
            // Splitting on '\n' leaves a trailing '\r' on CRLF lines. The patterns below still
            // match.
            var lines = xml.Split('\n');
            string currentEmployee = null;

            for (var i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                // A form id stays current until the next idFormulare is found. It is read before
                // the formularOsoby check, so an id on the same line counts.
                var idMatch = Regex.Match(line, @"<idFormulare>(?<id>[^<]+)</idFormulare>",
                    RegexOptions.IgnoreCase);
                if (idMatch.Success)
                    currentEmployee = idMatch.Groups["id"].Value;

                // A formularOsoby line found before any form id is not recorded.
                if (line.Contains("<formularOsoby") && !string.IsNullOrEmpty(currentEmployee))
                    _lineToEmployee[i + 1] = currentEmployee;
            }
        }

        // Metoda k nalezení zaměstnance podle čísla řádku
        public string Resolve(int lineNumber)
        {
            // With lines {10: A, 50: B}, Resolve(30) returns A and Resolve(5) returns null,
            // because the default pair has a null Value.
            if (_lineToEmployee.Count == 0)
                return null;

            // Vrací nejbližší předchozí zaměstnanec podle čísla řádku
            return _lineToEmployee
                .Where(x => x.Key <= lineNumber)
                .OrderByDescending(x => x.Key)
                .FirstOrDefault().Value;
        }
    }
}
