/*
 * Deletes each element that has no attributes, no child elements and only whitespace text, testing
 * every element once against a snapshot taken before any removal.
 */
using System.Linq;
using System.Xml.Linq;

public static class RegzecCleanupHelper
{
    public static void CleanupEmptyElements(XDocument doc)
    {
        if (doc?.Root == null)
            return;

        // Remove elements with no attributes, no children, and no value (single pass)
        var emptyElements = doc.Descendants().ToList();
        foreach (var el in emptyElements)
        {
            if (IsEmptyElement(el))
                el.Remove();
        }
    }

    private static bool IsEmptyElement(XElement el)
    {
        return !el.HasAttributes &&
               !el.Elements().Any() &&
               string.IsNullOrWhiteSpace(el.Value);
    }
}
