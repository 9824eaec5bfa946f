/*
 * Removes empty content in two ways. Cleanup(XDocument) repeats passes until none deletes
 * anything, so parents emptied by one pass go in the next. Cleanup(regzecType) walks each employee
 * and sets optional sub-objects that reflection judges empty to null. For listed DateTime
 * properties equal to DateTime.MinValue, it sets the class's private _shouldSerialize<name> bool
 * field to false when that field exists. Sub-objects are nulled before their dates are handled, so
 * dates are touched only on sub-objects that survived.
 */
using System.Reflection;
using Dalrabex.Common.CSSZ.REGZEC25;
using System;
using System.Linq;
using System.Xml.Linq;

public static class RegzecXmlCleanupHelper
{
    public static void Cleanup(XDocument doc)
    {
        if (doc?.Root == null) return;

        // Najprv vymaž celé prázdne elementy
        bool removed;
        // Example: <a><b/></a> loses b in pass one, a in pass two, and pass three finds nothing,
        // which ends the loop.
        do
        {
            removed = false;
            // The list is materialised so elements can be removed while the snapshot is iterated.
            var emptyElements = doc.Descendants()
                                   .Where(e => !e.HasAttributes && !e.Elements().Any() && string.IsNullOrWhiteSpace(e.Value))
                                   .ToList();

            foreach (var el in emptyElements)
            {
                el.Remove();
                removed = true;
            }
        }
        while (removed);
    }

    public static void Cleanup(regzecType regzec)
    {
        // A null document model or null employee list leaves everything unchanged.
        if (regzec?.employees == null)
            return;

        foreach (var emp in regzec.employees)
        {
            CleanupEmployee(emp);
        }
    }

    private static void CleanupEmployee(employeeType e)
    {
        // Client
        if (e.client != null)
            CleanupClient(e.client);

        // Forin, pens, inso, insp, unemplcomp, nocitizen, forinreg
        if (e.forin != null && IsEmpty(e.forin)) e.forin = null;
        // Each sub-object keeps its instance unless IsEmpty finds no string, DateTime or enum
        // content in it.
        if (e.pens != null && IsEmpty(e.pens)) e.pens = null;
        if (e.inso != null && IsEmpty(e.inso)) e.inso = null;
        if (e.insp != null && IsEmpty(e.insp)) e.insp = null;
        if (e.unemplcomp != null && IsEmpty(e.unemplcomp)) e.unemplcomp = null;
        if (e.nocitizen != null && IsEmpty(e.nocitizen)) e.nocitizen = null;
        if (e.forinreg != null && IsEmpty(e.forinreg)) e.forinreg = null;

        // Empty collections
        if (e.attachs != null && e.attachs.Count == 0) e.attachs = null;

        // Employee-specific dates
        CleanupDate(e, nameof(employeeType.fro));
        CleanupDate(e, nameof(employeeType.dat));

        // Job dates
        if (e.job != null)
        {
            // Each call sets the matching _shouldSerialize field to false only when that date is
            // MinValue.
            CleanupDate(e.job, nameof(jobType.fro));
            CleanupDate(e.job, nameof(jobType.to));
            CleanupDate(e.job, nameof(jobType.contractfro));
        }

        // Pens
        if (e.pens != null)
        {
            // Reached only when pens passed the emptiness check above, since an empty pens was
            // already set to null.
            CleanupDate(e.pens, nameof(pensType.tak));
        }

        // Client nested
        if (e.client?.taxidrezid != null)
        {
            CleanupDate(e.client.taxidrezid, nameof(taxidrezidType.statchang));
        }

        // Fact / healtrest
        if (e.fact?.healtrest != null)
        {
            // Literal names must match healtrest's property names exactly; a name that is not
            // found makes CleanupDate return without effect.
            CleanupDate(e.fact.healtrest, "fro");
            CleanupDate(e.fact.healtrest, "to");
        }
    }

    /// <summary>
    /// Cleanup pre Client, children a ich potomkov
    /// </summary>
    private static void CleanupClient(clientType c)
    {
        if (c.fdr != null && IsEmpty(c.fdr)) c.fdr = null;
        if (c.cdr != null && IsEmpty(c.cdr)) c.cdr = null;
        if (c.rdr != null && IsEmpty(c.rdr)) c.rdr = null;
        if (c.taxidrezid != null && IsEmpty(c.taxidrezid)) c.taxidrezid = null;
        if (c.proofid != null && IsEmpty(c.proofid)) c.proofid = null;
    }

    /// <summary>
    /// Kontrola, či objekt je celý prázdny
    /// </summary>
    private static bool IsEmpty(object obj)
    {
        // Only public properties are read. Numbers, bools, nested objects and lists never count as
        // content, so an object holding only those is empty.
        if (obj == null) return true;

        var type = obj.GetType();
        foreach (var prop in type.GetProperties())
        {
            var val = prop.GetValue(obj);
            if (val != null)
            {
                if (val is string s && !string.IsNullOrWhiteSpace(s))
                    return false;

                // A non-nullable DateTime property is never null, so any type with one is never
                // judged empty, even at MinValue.
                if (val is DateTime) return false; // každá dátum = neprázdny
                // Enum-typed properties count as content whatever their value.
                if (prop.PropertyType.IsEnum) return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Nastaví shouldSerialize pre DateTime = false, ak je MinValue
    /// </summary>
    private static void CleanupDate<T>(T obj, string propertyName)
    {
        var prop = obj.GetType().GetProperty(propertyName);
        // Only exactly DateTime qualifies, so a DateTime? property is skipped.
        if (prop == null || prop.PropertyType != typeof(DateTime)) return;

        var val = (DateTime)prop.GetValue(obj);
        if (val != DateTime.MinValue) return;

        // Example: job.fro at MinValue sets the private instance field _shouldSerializefro to
        // false; if the field is missing or not bool, nothing changes.
        var shouldSerialize = obj.GetType().GetField("_shouldSerialize" + propertyName, BindingFlags.NonPublic | BindingFlags.Instance);
        if (shouldSerialize != null && shouldSerialize.FieldType == typeof(bool))
            shouldSerialize.SetValue(obj, false);
    }
}
