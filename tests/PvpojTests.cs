/*
 * Checks the PVPOJ25 job end to end, then the importer and helpers it uses. Header-map columns
 * must become typed pvpojType properties. Bad values or unknown columns must be refused with a
 * message. An object holding only numbers must not count as empty. The end-to-end runs read the
 * output XML in the 2025 pvpoj namespace and the status file. The -d run also reads app.log, and
 * the plain run asserts that no app.log exists.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Dalrabex.Common;
using Dalrabex.Common.CSSZ.PVPOJ25V2;
using Dalrabex.Helpers;
using Xunit;

// Job D1: pvpoj.csv (header row) + pvpoj_zam.csv (employees) -> pvpoj XML, checked against PVPOJ25.XSD.
public class PvpojTests
{
    static readonly XNamespace Ns = "http://www.cssz.cz/xml/schemas/pvpoj/2025";

    [Fact]
    public void HeaderAndBothEmployeesAreWrittenAndValid()
    {
        string dir = DalrabexRun.Sample("PVPOJ25");
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        // All header checks go through the prehled element under the root.
        var prehled = XDocument.Load(Path.Combine(dir, "out_pvpoj.xml")).Root.Element(Ns + "prehled");
        Assert.Equal("S", prehled.Attribute("typPrehledu").Value);
        // The amount must keep two decimals with a dot, whatever culture the run uses.
        Assert.Equal("100000.50", prehled.Element(Ns + "pojistne").Element(Ns + "zakladZamestnavateleA").Value);
        Assert.Equal("2025-04-15", prehled.Element(Ns + "datumVyplneni").Value);
        // Employees must appear in this order; the following line reads the first one.
        Assert.Equal(new[] { "Dvořák", "Šťastná" }, prehled.Elements(Ns + "zamestnanec").Select(z => z.Element(Ns + "prijmeni").Value));
        Assert.Equal("60000.50", prehled.Element(Ns + "zamestnanec").Element(Ns + "vymerovaciZaklad").Value);
        // Without -d, no log file may appear beside the config.
        Assert.False(File.Exists(Path.Combine(dir, "app.log")));
    }

    // -d: Logger at Debug level, app.log beside the config; the run ends after the newline on its input.
    [Fact]
    public void DebugSwitchLogsTheImportIntoAppLog()
    {
        string dir = DalrabexRun.Sample("PVPOJ25");
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"), "-d");

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        string log = DalrabexRun.Read(Path.Combine(dir, "app.log"));
        Assert.Contains("[INFO] SetValueByPathOldVersion: zaklA", log);
        Assert.Contains("[INFO] SetValueByPath: prijmeni", log);
    }

    [Fact]
    public void MalformedDateIsNamedAndNoXmlIsWritten()
    {
        string dir = DalrabexRun.Sample("PVPOJ25");
        string csv = Path.Combine(dir, "pvpoj.csv");
        // Every ";15.04.2025;" cell becomes a date with month 13. The status must name the column
        // and the raw value, and no output may be written.
        File.WriteAllText(csv, File.ReadAllText(csv).Replace(";15.04.2025;", ";31.13.2025;"));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("sloupec datVyp = '31.13.2025'", status);
        Assert.False(File.Exists(Path.Combine(dir, "out_pvpoj.xml")));
    }

    // SetValueByPathOldVersion: a column of the header map -> property of pvpojType, converted to its type.
    [Theory]
    [InlineData("zaklA", "1234,50", "1234.50")]
    [InlineData("zaklA", "1234.50", "1234.50")]
    [InlineData("mesic", "3", "3")]
    [InlineData("datVyp", "15.04.2025", "2025-04-15")]
    [InlineData("datVyp", "2025-04-15", "2025-04-15")]
    [InlineData("typPr", "O", "Z")]
    [InlineData("typPr", "S", "S")]
    [InlineData("typPr", "Z", "Z")]
    [InlineData("nazZtl", "A & B <s.r.o.>", "A & B <s.r.o.>")]
    public void ColumnIsConverted(string column, string value, string expected)
    {
        var map = BuildHeaderMapPvpojPodani.BuildHeaderMap();
        object pvpoj = new pvpojType();

        Assert.True(new ObjectImporter(map).SetValueByPathOldVersion(pvpoj, column, value, out string error), error);
        // map[column] is a dotted property path; Aggregate walks it by reflection from pvpoj, so a
        // path a.b.c reads pvpoj.a, then .b, then .c.
        object result = map[column].Split('.').Aggregate(pvpoj, (o, p) => o.GetType().GetProperty(p).GetValue(o));
        // Dates are compared as yyyy-MM-dd and everything else through the invariant culture. Both
        // "1234,50" and "1234.50" must therefore read back as "1234.50", and "15.04.2025" as
        // "2025-04-15".
        Assert.Equal(expected, result is DateTime d ? d.ToString("yyyy-MM-dd") : Convert.ToString(result, System.Globalization.CultureInfo.InvariantCulture));
    }

    // without a header map the column is the path itself
    [Fact]
    public void ImporterWithoutMapTakesTheColumnAsPath()
    {
        var pvpoj = new pvpojType();
        // No map is given, so the path is walked from pvpoj itself, and mesic must come back as
        // the int 3.
        Assert.True(new ObjectImporter().SetValueByPathOldVersion(pvpoj, "prehled.obdobi.mesic", "3", out string error), error);
        Assert.Equal(3, pvpoj.prehled.obdobi.mesic);
    }

    [Theory]
    [InlineData("zaklA", "12a", "Unexpected SetValueByPath error for 'zaklA'")]
    [InlineData("mesic", "březen", "Unexpected SetValueByPath error for 'mesic'")]
    [InlineData("neznamy.sloupec", "1", "Property 'neznamy' not found")]
    public void BadValueOrColumnIsRefused(string column, string value, string expected)
    {
        // Only the message prefix is checked. "12a" and "březen" cannot be converted to the
        // column's type. For "neznamy.sloupec" the message names its first segment.
        Assert.False(new ObjectImporter(BuildHeaderMapPvpojPodani.BuildHeaderMap()).SetValueByPathOldVersion(new pvpojType(), column, value, out string error));
        Assert.StartsWith(expected, error);
    }

    // XmlObjectInspector: a prehled whose pojistne holds only amounts carries data.
    [Fact]
    public void PrehledWithOnlyAmountsIsNotEmpty()
    {
        // Only one decimal is set and every other member keeps its default, yet IsEmpty must
        // return false.
        Assert.False(XmlObjectInspector.IsEmpty(new prehledType { pojistne = new prehledTypePojistne { zakladZamestnavateleA = 100000.50m } }));
    }

    // XmlSerializationHelper: an obdobi of numbers only is serialized.
    [Fact]
    public void ObdobiOfNumbersIsSerialized()
    {
        Assert.True(XmlSerializationHelper.ShouldSerializeIfNotEmpty(new prehledTypeObdobi { mesic = 3, rok = 2025 }));
    }
}
