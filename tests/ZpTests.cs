using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

// Jobs D7 (HOZ), D8 (PPPZ), D9 (PREHLED_OSVC_ZP): the sample's CSV values reach the XML and the status file says OK.
public class ZpTests
{
    // expected: "element=value1,value2" — all values of that element (by local name) in document order
    [Theory]
    [InlineData("HOZ", "out_hoz.xml", "kodZdravotniPojistovny=207", "identifikacniCisloPlatce=1234567890",
        "kodzmeny=P,O", "datumZmeny=2026-01-05,2026-01-31", "prijmeni=Dvořák,Šťastná")]
    [InlineData("PPPZ", "out_pppz.xml", "kodZdravotniPojistovny=111", "typPrehledu=radny", "nazevPlatce=Dalrabex s.r.o.",
        "soucetZakladuPojistneho=100000.50", "soucetPojistneho=13501")]
    [InlineData("PREHLED_OSVC_ZP", "out_prehled.xml", "kodZdravotniPojistovny=205", "prijmeni=Novák", "klicProhlaseni=PECE",
        "rodneCisloDitete=1901011234", "klicRadku=1,6,7", "hodnotaRadku=3386.50,2561.40,1200")]
    public void JobWritesSampleValues(string job, string outputXml, params string[] expected)
    {
        string dir = DalrabexRun.Sample(job);
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        XDocument doc = XDocument.Load(Path.Combine(dir, outputXml));
        foreach (string pair in expected)
        {
            string name = pair.Split('=')[0];
            // The whole pair is compared, so a failure shows the actual values joined in document
            // order.
            Assert.Equal(pair, name + "=" + string.Join(",", doc.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value)));
        }
    }

    [Fact]
    public void UnknownHozChangeCodeIsNamedInStatus()
    {
        string dir = DalrabexRun.Sample("HOZ");
        string csv = Path.Combine(dir, "hoz_zmeny.csv");
        // Changes the code in the row dated 31.01.2026 to X, a code that is not accepted.
        File.WriteAllText(csv, File.ReadAllText(csv).Replace("O;31.01.2026", "X;31.01.2026"));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("hoz_zmeny.csv", status);
        // The message gives the CSV file, the row number and the column with its value.
        Assert.Contains("Řádek 4, sloupec kodzmeny = 'X'", status);
        Assert.False(File.Exists(Path.Combine(dir, "out_hoz.xml")));
    }

    // A list of strings with an empty (null) item is checked item by item, as StringLength checks one string.
    [Fact]
    public void StringLengthListSkipsNullItem()
    {
        // the test project does not reference DataAnnotations (the attribute's base), hence reflection
        System.Type t = typeof(Dalrabex.Common.ZP.PPPZ.StringLengthListAttribute);
        // 3 is the maximum length passed to the attribute's constructor.
        object attr = System.Activator.CreateInstance(t, 3);
        System.Func<string[], object> isValid = list => t.GetMethod("IsValid", new[] { typeof(object) }).Invoke(attr, new object[] { list });
        // The null item is skipped and ABC fits in 3.
        Assert.Equal(true, isValid(new[] { "ABC", null }));
        // The null first item is skipped too, so only ABCD, at 4 characters, makes the list
        // invalid.
        Assert.Equal(false, isValid(new[] { null, "ABCD" }));
    }
}
