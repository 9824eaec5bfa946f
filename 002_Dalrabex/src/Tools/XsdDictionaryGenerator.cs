/*
 * Builds a name-to-description text file from XSD documentation. In each schema, every named
 * xs:element is read first and then every named xs:attribute. The annotation text is normalised
 * and kept only for the first definition of that name across all files, in the order given. The
 * result is written as name=description lines under two header comments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Dalrabex.Tools
{
    public class XsdDictionaryGenerator
    {
        public static void GenerateXsdDictionaryForAudit(
            IEnumerable<string> xsdPaths,
            string outputTxtPath)
        {
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (var xsdPath in xsdPaths)
            {
                // A missing schema is reported on the console and skipped, while a malformed one
                // makes Load throw and stops the whole run.
                if (!File.Exists(xsdPath))
                {
                    Console.WriteLine("XSD not found: " + xsdPath);
                    continue;
                }

                var xsd = new XmlDocument();
                xsd.Load(xsdPath);

                var ns = new XmlNamespaceManager(xsd.NameTable);
                // XPath needs the prefix bound to the XML Schema namespace; 'xs' here works
                // whatever prefix the schema itself uses.
                ns.AddNamespace(
                    "xs",
                    "http://www.w3.org/2001/XMLSchema");

                // xs:element
                foreach (XmlNode node in xsd.SelectNodes("//xs:element", ns))
                {
                    // Element references and anonymous declarations have no name attribute, so Add
                    // drops them.
                    var name = node.Attributes?["name"]?.Value;
                    // Only the first documentation under a direct annotation child is read.
                    var doc = node
                        .SelectSingleNode("xs:annotation/xs:documentation", ns)
                        ?.InnerText;

                    Add(dict, name, doc);
                }

                // xs:attribute (nejen elementy)
                foreach (XmlNode node in xsd.SelectNodes("//xs:attribute", ns))
                {
                    var name = node.Attributes?["name"]?.Value;
                    var doc = node
                        .SelectSingleNode("xs:annotation/xs:documentation", ns)
                        ?.InnerText;

                    Add(dict, name, doc);
                }
            }

            using (var sw = new StreamWriter(
                outputTxtPath,
                false,
                Encoding.UTF8))
            {
                sw.WriteLine("# Automaticky generovaný slovník z XSD");
                sw.WriteLine("# formát: název = popis");
                sw.WriteLine();

                foreach (var kv in dict)
                    sw.WriteLine(kv.Key + "=" + kv.Value);
            }

            Console.WriteLine("XSD dictionary generated: " + outputTxtPath);
        }

        private static void Add(
            Dictionary<string, string> dict,
            string name,
            string documentation)
        {
            if (string.IsNullOrWhiteSpace(name))
                return;

            if (string.IsNullOrWhiteSpace(documentation))
                return;

            if (dict.ContainsKey(name))
                return; // první definice vyhrává

            var normalized = NormalizeDocumentation(documentation);
            // An annotation that normalises to nothing, such as one containing only '(ID 42)', is
            // not stored. A later definition of the same name can then still supply it.
            if (!string.IsNullOrWhiteSpace(normalized))
                dict[name] = normalized;
        }

        private static string NormalizeDocumentation(string input)
        {
            // Whitespace input is returned unchanged. Example: '  first\r\n  name (ID 42) ' loses
            // ' (ID 42)', and its line breaks become spaces. The runs of spaces then collapse and
            // trimming gives 'first name', which is capitalised to 'First name'.
            if (string.IsNullOrWhiteSpace(input))
                return input;

            // odstranit technické ID
            var result = System.Text.RegularExpressions.Regex.Replace(
                input,
                @"\s*\(ID\s*\d+\)",
                "",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // odstranit \r\n a více mezer
            result = result.Replace("\r", " ")
                           .Replace("\n", " ");

            result = System.Text.RegularExpressions.Regex.Replace(
                result,
                @"\s{2,}",
                " ");

            result = result.Trim();

            // první písmeno na velké
            if (result.Length > 1)
                result = char.ToUpper(result[0]) + result.Substring(1);

            return result;
        }
    }
}
