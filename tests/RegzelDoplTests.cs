using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Dalrabex.Common;
using Dalrabex.Common.CSSZ.REGZELDOPL25;
using Dalrabex.Helpers;
using Xunit;

// Job D6: one row of regzeldopl.csv -> REGZELDOPL XML (XsdScanner metadata from RegZelDopl25.xsd), checked against the XSD.
public class RegzelDoplTests
{
    static readonly XNamespace Ns = "http://schemas.cssz.cz/REGZELDOPL/2025";

    [Fact]
    public void RowIsWrittenAndValid()
    {
        string dir = DalrabexRun.Sample("REGZELDOPL25");
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        var form = XDocument.Load(Path.Combine(dir, "out_regzeldopl.xml")).Root.Element(Ns + "formular");
        Assert.Equal("115", form.Element(Ns + "hlavicka").Element(Ns + "kodPracovisteCSSZ").Value);
        Assert.Equal("1234567890", form.Element(Ns + "zamestnavatel").Element(Ns + "vs").Value);
        Assert.Equal("A", form.Element(Ns + "zamestnavatel").Element(Ns + "doplnInformace").Element(Ns + "chranenyTrh").Value);
    }

    // An empty required value is stopped by the importer (no XML); a column without its header leaves vs out, the XSD check names it.
    [Theory]
    [InlineData("\n115;", "\n;", "sloupec Ossz = '': Povinný element 'formular.hlavicka.kodPracovisteCSSZ' nemá hodnotu", false)]
    [InlineData("VarSymO;", ";", "'vs'", true)]
    public void MissingRequiredValueIsNamed(string from, string to, string expected, bool xmlWritten)
    {
        string dir = DalrabexRun.Sample("REGZELDOPL25");
        string csv = Path.Combine(dir, "regzeldopl.csv");
        File.WriteAllText(csv, File.ReadAllText(csv).Replace(from, to));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains(expected, status);
        // The required-value failure stops before writing. The missing vs still produces a file,
        // which then fails the XSD check.
        Assert.Equal(xmlWritten, File.Exists(Path.Combine(dir, "out_regzeldopl.xml")));
    }

    // SetValueByPath with XSD metadata: an empty required element fails, an empty optional or unknown path is skipped.
    [Theory]
    [InlineData("formular.hlavicka.kodPracovisteCSSZ", false)]
    [InlineData("formular.hlavicka.kodFU", true)]
    [InlineData("formular.neznamy", true)]
    public void EmptyValueFollowsXsdOccurrence(string path, bool ok)
    {
        // The metadata comes from the XSD, so required and optional follow its minOccurs.
        var metadata = new XsdScanner().ScanFromTemplates(new List<string> { Path.Combine(DalrabexRun.Root, "002_Dalrabex", "xsd", "RegZelDopl25.xsd") });
        var importer = new ObjectImporter(BuildHeaderMapRegZelDoplPodani.BuildHeaderMap(), metadata);
        var regzeldopl = new regzeldoplType();

        Assert.Equal(ok, importer.SetValueByPath(regzeldopl, path, "", out string error));
        Assert.Equal(ok ? null : $"Povinný element '{path}' nemá hodnotu", error);
        // No path may create the formular object for an empty value, whether the call failed or
        // was skipped.
        Assert.Null(regzeldopl.formular);
    }

    // XsdScanner metadata: Elements holds the scanned paths with their occurrence.
    [Fact]
    public void ScannedElementsAreListed()
    {
        var elements = new XsdScanner().ScanFromTemplates(new List<string> { Path.Combine(DalrabexRun.Root, "002_Dalrabex", "xsd", "RegZelDopl25.xsd") }).Elements;

        Assert.False(elements["formular.hlavicka.kodPracovisteCSSZ"].IsOptional);
        Assert.True(elements["formular.hlavicka.kodFU"].IsOptional);
    }
}
