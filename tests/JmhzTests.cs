using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Dalrabex.Common;
using Dalrabex.Common.CSSZ.JMHZ;
using Dalrabex.Enums;
using Dalrabex.Helpers;
using Dalrabex.Helpers.Mappers.JMHZ;
using Dalrabex.Helpers.Validation.JMHZ;
using Dalrabex.Logging;
using Xunit;

// Job D3: MHA, MHC, MHB, MH2, MH3, MH4 .CSV -> jmhz XML -> ČSSZ validation service -> status file.
public class JmhzTests
{
    /// <summary>
    /// Namespaces of the podání, souhrn, PVPOJ and form parts of the output XML, used to find
    /// elements.
    /// </summary>
    static readonly XNamespace N1 = "http://schemas.cssz.cz/JMHZ/podani/1.0", So = "http://schemas.cssz.cz/JMHZ/souhrn/1.0",
        Pv = "http://schemas.cssz.cz/JMHZ/PVPOJ/1.0", F = "http://schemas.cssz.cz/JMHZ/form/1.0";

    /// <summary>
    /// The service is disposed only after Run returns, so it stays up for the whole run. The
    /// expected values are those of the copied sample CSVs.
    /// </summary>
    [Fact]
    public void SampleIsWrittenWithItsValuesAndValid()
    {
        int port = DalrabexRun.FreePort();
        string dir = DalrabexRun.Sample("JMHZ", port);
        using (DalrabexRun.Service(port))
            DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        // The status file must hold exactly OK, apart from line breaks.
        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        XElement root = XDocument.Load(Path.Combine(dir, "out_jmhz.xml")).Root;
        Assert.Equal("2.0", (string)root.Attribute("verze"));
        Assert.Equal("Dalrabex", (string)root.Element(N1 + "VENDOR").Attribute("productName"));
        Assert.Equal("2025-04-07", root.Element(N1 + "hlavicka").Element(N1 + "datumVyplneni").Value);
        Assert.Equal("P", root.Descendants(So + "typKolektSmlouvy").Single().Value);
        Assert.Equal("17145", root.Element(N1 + "PVPOJ").Element(Pv + "pojistneUhrada").Value);

        // The sample's first person has a bezPriznaku form and the second a cinnostKS form.
        var forms = root.Descendants(N1 + "formularOsoby").ToList();
        Assert.Equal(2, forms.Count);
        XElement bp = forms[0].Element(N1 + "bezPriznaku");
        Assert.Equal(new[] { "Jana", "1985-03-05" }, new[] { "jmeno", "datumNarozeni" }.Select(e => bp.Element(F + "identifikace").Element(F + e).Value));
        Assert.Equal("500", bp.Descendants(F + "prispevekZelSporeniOsvob").Single().Value);
        Assert.Equal("1200", bp.Descendants(F + "preplatekRok").Single().Value);
        // The decimal comma of the CSV must come out as a dot.
        Assert.Equal("168.5", bp.Descendants(F + "stanovenyFond").Single().Value);
        Assert.Equal("1A", bp.Descendants(F + "eldp").Single().Element(F + "kod").Value);
        Assert.Equal(new[] { "DE", "HRB 12345", "Holzbau GmbH" }, bp.Descendants(F + "zahranicniOsoba").Single().Elements().Select(e => e.Value));
        // Skip(1) leaves out the first jmeno in document order, which is the person's own name,
        // leaving the other names in the order expected here.
        Assert.Equal(new[] { "Marie", "Petr", "Karel", "Eva", "Anna" }, bp.Descendants(F + "jmeno").Skip(1).Select(e => e.Value));
        Assert.Equal("1234567890", forms[1].Element(N1 + "cinnostKS").Element(F + "identifikace").Element(F + "ikMpsv").Value);
    }

    // Import errors end the run in ERROR and the status file names the file, row, column, value and reason.
    [Theory]
    [InlineData("MH3.CSV", "a1b2c3d4-0001-4000-8000-000000000001;1A", "a1b2c3d4-0009-4000-8000-000000000009;1A", "Osoba nenalezena")]
    [InlineData("MH2.CSV", ";05.03.1985;", ";35.03.1985;", "Pole: DatNar056")]
    [InlineData("MH2.CSV", "001;1;", "001;0;", "Neznámý Form")]
    public void ImportMistakeIsNamed(string file, string from, string to, string expected)
    {
        // No validation service is started, because only the import error is checked.
        string dir = DalrabexRun.Sample("JMHZ", DalrabexRun.FreePort());
        string csv = Path.Combine(dir, file);
        // Replace changes every occurrence of the text, so each from value is chosen to pick out
        // the one cell to spoil.
        File.WriteAllText(csv, File.ReadAllText(csv).Replace(from, to));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("Soubor: " + file, status);
        Assert.Contains(expected, status);
    }

    // A form the classes lack (4, vězeň) is named like an unknown one; the other person's form is still written.
    [Fact]
    public void FormTheClassesLackIsNamedAndTheImportGoesOn()
    {
        string dir = DalrabexRun.Sample("JMHZ", DalrabexRun.FreePort());
        string csv = Path.Combine(dir, "MH2.CSV");
        // Changes person 001's Form code from 1 to 4.
        File.WriteAllText(csv, File.ReadAllText(csv).Replace("001;1;", "001;4;"));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.Contains("Soubor: MH2.CSV", status);
        Assert.Contains("Neznámý Form", status);
        // A single ikMpsv shows that the second person's cinnostKS form was still written.
        Assert.Equal("1234567890", XDocument.Load(Path.Combine(dir, "out_jmhz.xml")).Descendants(F + "ikMpsv").Single().Value);
    }

    // Only a leaf holding the unset date 0001-01-01 is dropped, not the section it opens.
    [Fact]
    public void UnsetDateLeavesItsSection()
    {
        // Looked up by name, so renaming the method makes remove null. It takes and returns XML
        // text.
        MethodInfo remove = typeof(JmhzMapper).Assembly.GetType("Dalrabex.Program").GetMethod("RemoveDefaultDates", BindingFlags.NonPublic | BindingFlags.Static);
        string xml = $"<form:eldp xmlns:form=\"{F.NamespaceName}\"><form:platnostOd>0001-01-01</form:platnostOd><form:platnostDo>2025-03-31</form:platnostDo><form:pocetDnu>31</form:pocetDnu></form:eldp>";

        XElement eldp = XElement.Parse((string)remove.Invoke(null, new object[] { xml }));
        // platnostOd is removed while its siblings and eldp itself remain.
        Assert.Equal(new[] { "platnostDo", "pocetDnu" }, eldp.Elements().Select(e => e.Name.LocalName));
    }

    // CSV values in Czech form (d.M.yyyy, decimal comma, A/N) or invariant form become the member's type.
    [Theory]
    [InlineData(typeof(eldpTypeEldp), "platnostOd", "05.03.2025", "2025-03-05")]
    [InlineData(typeof(eldpTypeEldp), "platnostOd", "2025-03-05", "2025-03-05")]
    [InlineData(typeof(fondPracovniDobyType), "stanovenyFond", "168,5", "168.5")]
    [InlineData(typeof(fondPracovniDobyType), "stanovenyFond", "168.5", "168.5")]
    [InlineData(typeof(rocniUhrnyTypeVysledekRocnihoZuctovani), "preplatekRok", "1200", "1200")]
    [InlineData(typeof(rocniUhrnyTypeVysledekRocnihoZuctovani), "uplatnenaSlevaNaPartnera", "A", "True")]
    [InlineData(typeof(prohlaseniPoplatnikaDaneTypeZvyhodneniDetiMesicVyzivovaneDite), "poradi", "2", "Item2")]
    public void ValueIsConverted(Type type, string member, string value, string expected)
    {
        object target = Activator.CreateInstance(type);
        new JmhzMapper().ApplyOsoba(target, member, value);

        object result = type.GetProperty(member).GetValue(target);
        // Dates are compared as yyyy-MM-dd and everything else as an invariant string, so a bool
        // shows as True and the enum value as Item2.
        Assert.Equal(expected, result is DateTime d ? d.ToString("yyyy-MM-dd") : Convert.ToString(result, CultureInfo.InvariantCulture));
    }

    [Theory]
    [InlineData(typeof(eldpTypeEldp), "platnostOd", "35.03.2025", "Neplatné datum")]
    [InlineData(typeof(fondPracovniDobyType), "stanovenyFond", "12x", "Neplatné číslo")]
    [InlineData(typeof(rocniUhrnyTypeVysledekRocnihoZuctovani), "uplatnenaSlevaNaPartnera", "X", "Nelze převést na bool")]
    [InlineData(typeof(eldpTypeEldp), "neznamy", "1", "Property nenalezena")]
    public void RefusedValueIsNamed(Type type, string member, string value, string expected)
    {
        // The exception message itself must match the expected text.
        var ex = Assert.Throws<JmhzDataException>(() => new JmhzMapper().ApplyOsoba(Activator.CreateInstance(type), member, value));
        Assert.Equal(expected, ex.Message);
    }

    // ObjectImporter's JMHZ path reads the decimal comma as the decimal point, not as a thousands separator.
    [Fact]
    public void ImporterReadsDecimalComma()
    {
        var fond = new fondPracovniDobyType();
        // The error text becomes the assertion message when the call fails.
        Assert.True(new ObjectImporter().SetValueByPathJmhz(fond, "stanovenyFond", "168,5", out string error), error);
        Assert.Equal(168.5m, fond.stanovenyFond);
    }

    // totalDigits: zero has one digit.
    [Fact]
    public void ZeroHasOneDigit()
    {
        // The attribute type is found by name and built with the arguments 14 and 1.
        object digits = Activator.CreateInstance(typeof(ObjectImporter).Assembly.GetType("Dalrabex.Common.MaxDigitsAttribute"), 14, 1);
        Assert.True((bool)digits.GetType().GetMethod("IsValid", new[] { typeof(object) }).Invoke(digits, new object[] { 0m }));
    }

    // MH2's Form column chooses the one form of the person; forms the classes lack are refused.
    [Theory]
    [InlineData(JmhzFormType.BezPriznaku, "bezPriznaku")]
    [InlineData(JmhzFormType.Pestoun, "pestoun")]
    [InlineData(JmhzFormType.CinnostKS, "cinnostKS")]
    [InlineData(JmhzFormType.Vezen, null)]
    public void FormCodeChoosesTheForm(JmhzFormType code, string form)
    {
        // CreateChoiceObject is expected to set the property named by the code and return it.
        MethodInfo choice = typeof(JmhzMapper).Assembly.GetType("Dalrabex.Program").GetMethod("CreateChoiceObject", BindingFlags.NonPublic | BindingFlags.Static);
        // cinnostKS is set beforehand, so the single-non-null check below only passes if choosing
        // another form clears it.
        var osoba = new jmhzTypeFormularOsoby { cinnostKS = new cinnostKSType() };

        if (form == null)
        {
            // Reflection wraps the thrown exception, so the message is read from InnerException.
            var ex = Assert.Throws<TargetInvocationException>(() => choice.Invoke(null, new object[] { osoba, code }));
            Assert.Equal("Neznámý typ formuláře: Vezen", ex.InnerException.Message);
            return;
        }
        object entry = choice.Invoke(null, new object[] { osoba, code });
        Assert.Same(entry, typeof(jmhzTypeFormularOsoby).GetProperty(form).GetValue(osoba));
        Assert.Single(new object[] { osoba.bezPriznaku, osoba.pestoun, osoba.cinnostKS }, f => f != null);
    }

    // An indexed path fills the item at its index, however the indices begin.
    [Fact]
    public void IndexedFieldsFillOneItem()
    {
        var vysledek = new rocniUhrnyTypeVysledekRocnihoZuctovani();
        new JmhzMapper().ApplyOsoba(vysledek, "slevaNaPartnera[1].partnerUdaje.jmeno", "Karel");
        new JmhzMapper().ApplyOsoba(vysledek, "slevaNaPartnera[1].slevaPocetMesicu", "12");

        // Writing at index 1 of an empty list must create items up to that index, giving two
        // items. Both values land in the same item.
        Assert.Equal(2, vysledek.slevaNaPartnera.Count);
        Assert.Equal(new[] { "Karel", "12" }, new[] { vysledek.slevaNaPartnera[1].partnerUdaje.jmeno, vysledek.slevaNaPartnera[1].slevaPocetMesicu });
    }

    // MH4's header map puts the partner's birth number and birth date into their own fields.
    [Fact]
    public void PartnerBirthNumberAndDateKeepTheirFields()
    {
        // The map turns MH4 header keys into member paths for ApplyOsoba.
        var map = BuildHeaderMapMh4.BuildHeaderMap();
        var bp = new bezPriznakuType();
        new JmhzMapper().ApplyOsoba(bp, map["RodCis423"], "8301200002");
        new JmhzMapper().ApplyOsoba(bp, map["DatNar424"], "20.01.1983");

        // Single() requires both values to land in one partner item rather than two.
        osobaType partner = bp.souhrnDataZec.rocniUhrny.vysledekRocnihoZuctovani.slevaNaPartnera.Single().partnerUdaje;
        Assert.Equal(new[] { "8301200002", "1983-01-20" }, new[] { partner.rodneCislo, partner.datumNarozeni.ToString("yyyy-MM-dd") });
    }

    // The pattern of druhCinnosti is checked on each activity type of the list.
    [Fact]
    public void ActivityTypesAreCheckedOneByOne()
    {
        // The pattern attribute sits on a list property, and IsValid is expected to test each
        // item. KS and 1 pass, while k1 fails.
        object pattern = typeof(identifikaceType).GetProperty("druhCinnosti").GetCustomAttributes(true).Single(a => a.GetType().Name.StartsWith("RegularExpression"));
        MethodInfo isValid = pattern.GetType().GetMethod("IsValid", new[] { typeof(object) });

        Assert.True((bool)isValid.Invoke(pattern, new object[] { new List<string> { "KS", "1" } }));
        Assert.False((bool)isValid.Invoke(pattern, new object[] { new List<string> { "KS", "k1" } }));
    }

    // The map of the JMHZ header fields is written to csvMapFile in csvMapEncoding.
    [Fact]
    public void PodaniHeaderMapIsSaved()
    {
        string file = Path.GetTempFileName();
        // The private static configuration is changed for the rest of the process, and the temp
        // file is not deleted.
        var config = (Configuration)typeof(BuildHeaderMapJmzhPodani).GetField("_configuration", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        config.CsvMapFile = file;
        config.CsvMapEncoding = 65001;

        BuildHeaderMapJmzhPodani.BuildHeaderMap();
        // Map lines have the form key=path.
        Assert.Contains("emlNot=SENDER.EmailNotifikace", File.ReadAllText(file));
    }

    // The element order of the XSD types puts an element's children in sequence.
    [Fact]
    public void ChildrenAreReorderedByTheirType()
    {
        // The XML has no namespace. The order in form.xsd puts obec before kodStatu.
        var doc = XDocument.Parse("<vykonavanaPozice><mistoVykonuPrace><kodStatu>DE</kodStatu><obec>Mnichov</obec></mistoVykonuPrace></vykonavanaPozice>");
        JmhzXmlReorderEngine.Apply(doc, new JmhzXsdOrderProvider(new[] { Path.Combine(DalrabexRun.Root, "002_Dalrabex", "xsd", "form.xsd") }));

        Assert.Equal(new[] { "obec", "kodStatu" }, doc.Root.Element("mistoVykonuPrace").Elements().Select(e => e.Name.LocalName));
    }

    // The object graph builder: values of one collection element, identifiers and the form type of the overload.
    [Fact]
    public void LeavesOfOneCollectionElementFillOneItem()
    {
        // The parent node with MaxOccurs unbounded marks a collection. Two leaves under it with
        // the same last argument must fill one item.
        var eldp = new XsdNode { Name = "eldpSeznam", Path = "pojisteni/eldpSeznam", MaxOccurs = "unbounded" };
        var pojisteni = new pojisteniBezPriznakuType();
        var builder = new JmhzObjectGraphBuilder();
        builder.ApplyValue(pojisteni, new XsdNode { Name = "kod", Path = "pojisteni/eldpSeznam/kod", Parent = eldp }, "1A", "Z1");
        builder.ApplyValue(pojisteni, new XsdNode { Name = "pocetDnu", Path = "pojisteni/eldpSeznam/pocetDnu", Parent = eldp }, "31", "Z1");

        Assert.Equal(new[] { "1A", "31" }, new[] { pojisteni.eldpSeznam.Single().kod, pojisteni.eldpSeznam.Single().pocetDnu });
    }

    [Fact]
    public void IdentifierKeepsItsLeadingZeros()
    {
        var uzivatel = new docasnePrideleniTypeUzivatel();
        // The value stays text, so leading zeros are kept.
        new JmhzObjectGraphBuilder().ApplyValue(uzivatel, new XsdNode { Name = "ico", Path = "uzivatel/ico" }, "00012345", "Z1");

        Assert.Equal("00012345", uzivatel.ico);
    }

    [Fact]
    public void FormTypeOfTheCallCreatesItsForm()
    {
        var pestoun = new XsdNode { Name = "pestoun", Path = "formularOsoby/pestoun" };
        var identifikace = new XsdNode { Name = "identifikace", Path = "formularOsoby/pestoun/identifikace", Parent = pestoun };
        var osoba = new jmhzTypeFormularOsoby();
        var builder = new JmhzObjectGraphBuilder();
        // The form type given to ApplyValue must win over the one set here, so pestoun is created
        // rather than bezPriznaku.
        builder.SetCurrentFormType(JmhzFormType.BezPriznaku);
        builder.ApplyValue(osoba, new XsdNode { Name = "jmeno", Path = "formularOsoby/pestoun/identifikace/jmeno", Parent = identifikace }, "Eva", "Z2", JmhzFormType.Pestoun);

        // jmeno is a list, so Single() checks that exactly one name was added.
        Assert.Equal("Eva", osoba.pestoun.identifikace.jmeno.Single());
    }
}
