/*
 * Runs the POPRIJ sample through two configs that must yield the same person and income data, each
 * writing its own output and status file. It also checks that a non-boolean value in the person
 * CSV stops the run before any XML is written. Output elements are read in the PoskytnutiPrijmu
 * namespace.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

// Job D2: person CSV + income CSV -> PoskytnutiPrijmuRequest XML, checked against POPRIJ.XSD (xmlType POPRIJ and MPSV_PRIJMY_ZAMESTNANCE).
public class MpsvTests
{
    /// <summary>
    /// Every element lookup needs this namespace; a name without it finds nothing.
    /// </summary>
    static readonly XNamespace Ns = "http://www.mpsv.cz/PoskytnutiPrijmu/v1";

    [Theory]
    [InlineData("UctoXml.xml", "out_poprij.xml", "out_status_poprij.txt")]
    [InlineData("UctoXml_mpsv.xml", "out_mpsv.xml", "out_status_mpsv.txt")]
    public void PersonAndThreeMonthsAreWrittenAndValid(string config, string xml, string statusFile)
    {
        string dir = DalrabexRun.Sample("POPRIJ");
        DalrabexRun.Run(Path.Combine(dir, config));

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, statusFile)).Trim('\r', '\n'));
        var doc = XDocument.Load(Path.Combine(dir, xml));
        Assert.Equal("true", doc.Root.Element(Ns + "bylZamestnancem").Value);
        Assert.Equal("Nováková", doc.Root.Element(Ns + "zamestnanec").Element(Ns + "prijmeni").Value);
        // Months must appear as 1, 2 and 3 in document order, and the second month's amount keeps
        // two decimals with a dot separator.
        Assert.Equal(new[] { "1", "2", "3" }, doc.Descendants(Ns + "mesic").Select(m => m.Value));
        Assert.Equal("39800.50", doc.Descendants(Ns + "vysePrijmuKodAB").ElementAt(1).Value);
    }

    [Fact]
    public void BylZamThatIsNotBoolIsNamedAndNoXmlIsWritten()
    {
        string dir = DalrabexRun.Sample("POPRIJ");
        string csv = Path.Combine(dir, "zamestnanec.csv");
        // Every ";true;" cell becomes ";ano;", which the job must refuse and name by column and
        // raw value.
        File.WriteAllText(csv, File.ReadAllText(csv).Replace(";true;", ";ano;"));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status_poprij.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("sloupec bylZam = 'ano'", status);
        Assert.False(File.Exists(Path.Combine(dir, "out_poprij.xml")));
    }
}
