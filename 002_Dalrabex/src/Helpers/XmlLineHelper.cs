using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dalrabex.Helpers
{
    /// <summary>
    /// Pomocná třída pro práci s XML prvky na konkrétním řádku.
    /// </summary>
    public static class XmlLineHelper { 

        /// <summary>
        /// Získá název XML prvku na daném řádku.
        /// </summary>
        public static string GetElementName(string xml, int lineNumber) {
        // Splitting on '\n' alone leaves the '\r' of CRLF input, which Trim removes below.
        // lineNumber is 1-based.
        string[] lines = xml.Split('\n');
            if(lineNumber <= 0 || lineNumber > lines.Length) {
                return null;
            }

            string currentLine = lines[lineNumber - 1];
            // Only the first opening tag counts, and ':' is not a name character, so "<ns:osoba>"
            // yields "ns". A line holding only "</osoba>" gives null.
            Match match = Regex.Match(currentLine.Trim(), @"<(?<name>[a-zA-Z0-9_]+)");
            
            if(!match.Success) {
                return null;
            }

            return match.Groups["name"].Value;
        }

        /// <summary>
        /// Převádí XPath na tečkovou cestu v modelu XML dokumentu.
        /// </summary>
        public static string NormalizeXPathToModel(string xpath) {
            // Every "jmhz/" is removed, not only the leading one. For example, "jmhz/osoba/jmeno"
            // becomes "osoba.jmeno".
            if(string.IsNullOrWhiteSpace(xpath)) {
                return null;
            }

            // Odebrání kořenového prvku
            xpath = xpath.Replace("jmhz/", "");

            // Nahrazení lomítek za tečky
            xpath = xpath.Replace("/", ".");

            return xpath;
        }

        /// <summary>
        /// Najde hodnotu v XML elementu podle jeho názvu.
        /// </summary>
        public static string FindValueAbove(string xml, int lineNumber, string elementName) {
            // Walks upward from the 1-based lineNumber inclusive, stopping at a line containing
            // "<jmhz". lineNumber must not exceed the line count, or indexing throws.
            string[] lines = xml.Split('\n');
            for(int i = lineNumber - 1; i >= 0; i--) {
                string line = lines[i].Trim();
                if(line.Contains("<jmhz")) break;

                // The name must be followed by whitespace or '>', so "jmeno" does not match
                // "<jmenoRodne>". An optional "ns:" prefix is accepted.
                if(Regex.IsMatch(line, @"<(\w+:)?" + Regex.Escape(elementName) + @"[\s>]")) { 
                    // For a single-line element, the value is the text between the first '>' and
                    // the last '<'. For example, "<rok>2024</rok>" gives "2024".
                    if(line.Contains(">") && line.Contains("</")) {
                        int start = line.IndexOf('>') + 1;
                        int end = line.LastIndexOf('<');
                        if(end > start) {
                            return line.Substring(start, end - start).Trim();
                        }
                    }

                    if(i + 1 < lines.Length) {
                        string next = lines[i + 1].Trim();
                        if(!next.StartsWith("<")) {
                            return next;
                        }
                    }
                }
            }
    
            return null;
        }
    }
}
