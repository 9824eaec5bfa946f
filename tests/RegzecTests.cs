/*
 * Runs the REGZEC25 job against a local validation service and checks the written employees and
 * the errors named in the status file. The rest feeds single CSV rows through the import path.
 * Import builds a new importer and RegzecImportContext and passes column/value pairs through
 * MapName and SetValueByPathRegzecSpecial. The context then finalizes the collected data into a
 * regzecType. XDocumentOf serializes one employeeType, so Xml can query it by XPath. Further tests
 * cover the pension-period and job builders directly, and the generated CSV-to-XSD map for
 * attachments.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Serialization;
using Dalrabex.Common;
using Dalrabex.Common.CSSZ.REGZEC25;
using Dalrabex.Helpers;
using Xunit;

// Job D5: regzec.csv (a row an employee) + regzeca.csv (attachments) -> REGZEC XML -> XSD + ČSSZ validation service.
public class RegzecTests
{
    static readonly XNamespace Ns = "http://schemas.cssz.cz/REGZEC/2025";

    [Fact]
    public void SampleIsWrittenWithItsValuesAndValid()
    {
        int port = DalrabexRun.FreePort();
        string dir = DalrabexRun.Sample("REGZEC25", port);
        using (DalrabexRun.Service(port))
            DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        // Only employee elements in the REGZEC namespace count, and their sqnr must number them 1
        // and 2.
        var emps = XDocument.Load(Path.Combine(dir, "out_regzec.xml")).Descendants(Ns + "employee").ToList();
        Assert.Equal(new[] { "1", "2" }, emps.Select(e => (string)e.Attribute("sqnr")));
        XElement c1 = emps[0].Element(Ns + "client"), c2 = emps[1].Element(Ns + "client");
        Assert.Equal("Novák", (string)c1.Element(Ns + "name").Attribute("sur"));
        Assert.Equal("1980-01-01", (string)c1.Element(Ns + "birth").Attribute("dat"));
        // The order of the client's children is checked, not just their presence.
        Assert.Equal(new[] { "name", "birth", "stat", "adr", "cdr" }, c1.Elements().Select(e => e.Name.LocalName));
        Assert.Equal("A", (string)emps[0].Element(Ns + "unemplcomp").Attribute("belong"));
        Assert.Equal(2, emps[0].Descendants(Ns + "pensionperiod").Count());
        Assert.Equal("Brno", (string)c2.Element(Ns + "fdr").Attribute("cit"));
        Assert.Equal("ZAM123456", (string)emps[1].Element(Ns + "nocitizen").Attribute("permid"));
        XElement attach = emps[1].Element(Ns + "attachs").Element(Ns + "attach");
        Assert.Equal("povoleni.txt", (string)attach.Attribute("name"));
        // The attach element's text must decode from base64 to exactly the bytes of the file.
        Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "povoleni.txt")), Convert.FromBase64String(attach.Value));
    }

    // The status file (Main's report) names what is wrong: a missing attachment file, a value the XSD refuses.
    [Theory]
    [InlineData("povoleni.txt", null, null, "1) Příloha 'povoleni.txt' (EMPLID=Z002): soubor neexistuje: povoleni.txt")]
    [InlineData("regzec.csv", ";51234;", ";51x34;", "1) Variabilní číslo pojištěnce: The 'vcp' attribute is invalid")]
    public void MistakeIsNamedInStatus(string file, string from, string to, string expected)
    {
        int port = DalrabexRun.FreePort();
        string dir = DalrabexRun.Sample("REGZEC25", port);
        string path = Path.Combine(dir, file);
        // A null from means the file is deleted, which gives the missing-attachment case;
        // otherwise every occurrence of from in the file becomes to.
        if (from == null) File.Delete(path);
        else File.WriteAllText(path, File.ReadAllText(path).Replace(from, to));
        using (DalrabexRun.Service(port))
            DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains(expected, status);
    }

    [Fact]
    public void UnreachableServiceEndsInError()
    {
        // A free port is given but no Service is started, so validation cannot succeed.
        string dir = DalrabexRun.Sample("REGZEC25", DalrabexRun.FreePort());
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("1) Podání se nepodařilo ověřit ČSSZ validační službou.", status);
    }

    // One CSV row through the header map, ObjectImporter's REGZEC setters and the builders; an empty row first.
    static (bool ok, string error, employeeType emp) Import(params string[] cells)
    {
        var importer = new ObjectImporter(BuildHeaderMapRegZecPodani.BuildHeaderMap());
        var ctx = new RegzecImportContext();
        importer.RegzecContext = ctx;
        ctx.StartNewEmployee();
        // Two StartNewEmployee calls come before any cell, so an empty employee precedes the row's
        // one; SingleOrDefault below then requires that the empty one is dropped.
        ctx.StartNewEmployee();
        var regzec = new regzecType();
        string error = null;
        bool ok = true;
        // cells holds column/value pairs, so the loop steps by two and stops at the first refused
        // value, leaving its message in error. For example, Import("froP1", "01.01.2010", "toP1",
        // "31.12.2015") makes two setter calls.
        for (int i = 0; i < cells.Length && ok; i += 2)
            ok = importer.SetValueByPathRegzecSpecial(regzec, importer.MapName(cells[i]), cells[i + 1], out error);
        // FinalizeInto runs even after a refusal, so a partly imported row still reaches regzec.
        ctx.FinalizeInto(regzec);
        // SingleOrDefault throws if more than one employee came out, and gives null if none did.
        return (ok, error, regzec.employees.SingleOrDefault());
    }

    static string Xml(employeeType emp, string xpath)
    {
        var ns = new XmlNamespaceManager(new NameTable());
        ns.AddNamespace("r", Ns.NamespaceName);
        // Wrapping the path in string() makes a missing node yield "" rather than fail, and the r
        // prefix is bound to the REGZEC namespace.
        return (string)XDocumentOf(emp).XPathEvaluate("string(" + xpath + ")", ns);
    }

    [Theory]
    [InlineData("smeJ", "a", "r:job/@sme", "A")]
    [InlineData("leadP_", "N", "r:job/r:position/@lead", "N")]
    [InlineData("ztpF_", "a", "r:fact/@ztp", "A")]
    [InlineData("datCB", "01.01.1980", "r:client/r:birth/@dat", "1980-01-01")]
    [InlineData("takP", "20240101", "r:pens/@tak", "2024-01-01")]
    [InlineData("permfroNC_", "2025-02-01", "r:nocitizen/@permfro", "2025-02-01")]
    public void AnAndDateValuesAreConverted(string column, string value, string xpath, string expected)
    {
        // Lowercase a must come out as A. Dates given as dd.MM.yyyy, yyyyMMdd or ISO must all be
        // written as yyyy-MM-dd.
        var (ok, error, emp) = Import(column, value);
        Assert.True(ok, error);
        Assert.Equal(expected, Xml(emp, xpath));
    }

    [Theory]
    [InlineData("smeJ", "X", "Neplatná hodnota simpleLType: 'X'")]
    [InlineData("datE", "31.13.2025", "Neplatný formát data: '31.13.2025'")]
    public void ValueThatCannotBeWrittenIsReported(string column, string value, string expected)
    {
        var (ok, error, _) = Import(column, value);
        Assert.False(ok);
        // Contains, not equality: the message may carry more text around the quoted value.
        Assert.Contains(expected, error);
    }

    // Builders write only the parts a row fills; an empty row makes no employee.
    [Fact]
    public void OnlyFilledPartsAreWritten()
    {
        XElement emp = XDocumentOf(Import("surCN", "Nováková", "strF", "Nádražní", "typP", "S").emp);
        // Only client and pens may appear, in this order, because the row fills only name, fdr and
        // typP; every other part must be left out.
        Assert.Equal(new[] { "client", "pens" }, emp.Elements().Select(e => e.Name.LocalName));
        Assert.Equal(new[] { "name", "fdr" }, emp.Element(Ns + "client").Elements().Select(e => e.Name.LocalName));
    }

    // Each fro column opens a pension period, the next to column closes it.
    [Fact]
    public void PensionPeriodsFollowTheirColumns()
    {
        // Trace: froP1 opens 2010-01-01 and toP1 closes it at 2015-12-31. froP2 and toP2 give the
        // second period. froP3 stays open, so its to attribute is absent and its string ends in a
        // slash.
        var (_, _, emp) = Import("froP1", "01.01.2010", "toP1", "31.12.2015", "froP2", "01.01.2016", "toP2", "28.02.2025", "froP3", "01.03.2025");
        Assert.Equal(new[] { "2010-01-01/2015-12-31", "2016-01-01/2025-02-28", "2025-03-01/" },
            XDocumentOf(emp).Descendants(Ns + "pensionperiod").Select(p => p.Attribute("fro")?.Value + "/" + p.Attribute("to")?.Value));
    }

    // A whole period (fro and to) after an open one is a period of its own, not the open one's end.
    [Fact]
    public void WholePensionPeriodAfterOpenOneIsKept()
    {
        var u = new UnemplcompTypeBuilder();
        u.PensionPeriod(p => p.Fro(new DateTime(2010, 1, 1))).CommitPensionPeriod();
        // The first period is committed with only fro. The second is committed with both dates,
        // and Build must keep it as its own period rather than take its dates as the end of the
        // first.
        u.PensionPeriod(p => p.Fro(new DateTime(2016, 1, 1)).To(new DateTime(2025, 2, 28))).CommitPensionPeriod();
        Assert.Equal(new[] { new DateTime(2010, 1, 1), new DateTime(2016, 1, 1) }, u.Build().pensionperiod.Select(p => p.fro));
    }

    // A position with neither name nor lead is no job data; a lead given as N is.
    [Fact]
    public void EmptyPositionIsNoJobData()
    {
        // An empty configure action still creates a position, yet HasData must stay false.
        Assert.False(new JobTypeBuilder().Position(p => { }).HasData);
        // A lead of N, as the position's only value, must count as data.
        Assert.True(new JobTypeBuilder().Position(p => p.Lead(simpleLType.N)).HasData);
    }

    static XElement XDocumentOf(employeeType emp)
    {
        var doc = new XDocument();
        using (var w = doc.CreateWriter())
            new XmlSerializer(typeof(employeeType), new XmlRootAttribute("employee") { Namespace = Ns.NamespaceName }).Serialize(w, emp);
        return doc.Root;
    }

    // CsvXsdMapGenerator: the attachment's base64 data is one column, not the array's Length and the like.
    [Fact]
    public void AttachmentDataIsOneMapColumn()
    {
        // Generate builds column-name-to-path pairs from the employeeType properties.
        var map = Dalrabex.Helpers.Mappers.CsvXsdMapGenerator.Generate<employeeType>();

        // The column key joins property names with an underscore, while its path indexes the first
        // attachment.
        Assert.Equal("attachs[0].data", map["attachs_data"]);
        Assert.DoesNotContain("attachs_data_length", map.Keys);
    }
}
