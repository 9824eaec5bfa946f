/*
 * Loads key=value pairs from validationMessages.txt in the application base directory into a
 * case-insensitive dictionary, once, in the static constructor that runs before the class is first
 * used. If the file is missing, that constructor throws, and every later use of the class fails
 * with TypeInitializationException.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Dalrabex.Helpers
{
    public static class ValidationMessageProvider
    {
        private static readonly Dictionary<string, string> _messages 
            = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static ValidationMessageProvider()
        {
            string messagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "validationMessages.txt");
            
            if (!File.Exists(messagePath))
                throw new FileNotFoundException("Soubor validationMessages.txt nebyl nalezen.", messagePath);

            foreach (var line in File.ReadAllLines(messagePath))
            {
                var trimmed = line.Trim();
                if (string.IsNullOrEmpty(trimmed) || trimmed.StartsWith("#")) continue;

                var separatorIndex = trimmed.IndexOf('=');
                // Requiring an index above zero skips lines with no '=' or an empty key such as
                // "=x". Only the first '=' splits, so "a=b=c" maps a to "b=c".
                if (separatorIndex > 0)
                {
                    var key = trimmed.Substring(0, separatorIndex).Trim();
                    var value = trimmed.Substring(separatorIndex + 1).Trim();
                    // Ponechá se první definice, pozdější se ignorují
                    if (!_messages.ContainsKey(key))
                    {
                        _messages.Add(key, value);
                    }
                }
            }
        }
    }
}
