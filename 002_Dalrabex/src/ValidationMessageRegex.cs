/*
 * Pulls two element names from a validation message: the quoted name before "in namespace" and the
 * quoted name after "expected:" (matched case-insensitively). Each is null when its pattern finds
 * nothing.
 */
using System.Text.RegularExpressions;

public static class ValidationMessageRegex
{
    /// <summary>
    /// Spustí odpovídající Regex patterny a vrací skupiny 'name'.
    /// </summary>
    public static (string schemaName, string expectedName) ExtractElementNames(string msg)
    {
        // Only the first match counts. Names are limited to letters, digits and underscore, so a
        // quoted name with a colon or hyphen does not match.
        var schemaMatch = Regex.Match(
            msg,
            @"'(?<name>[A-Za-z0-9_]+)'\s+in\s+namespace"
        );

        var expectedMatch = Regex.Match(
            msg,
            @"expected:\s*'(?<name>[A-Za-z0-9_]+)'",
            RegexOptions.IgnoreCase
        );

        string schemaName = schemaMatch.Success
            ? schemaMatch.Groups["name"].Value
            : null;

        string expectedName = expectedMatch.Success
            ? expectedMatch.Groups["name"].Value
            : null;

        return (schemaName, expectedName);
    }
}
