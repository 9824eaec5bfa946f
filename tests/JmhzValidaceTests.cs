/*
 * Runs the JMHZ validation-only job end to end, then calls the validation client and the XSD
 * validator directly on the same sample files. In the tests that need the service, one free port
 * is passed both to Sample and to Service, so the run and the local validation endpoint share that
 * port. The end-to-end tests check the status files and zips the run leaves in the sample
 * directory. The last two tests check the client's parsed error list and the XSD validator,
 * without running the job.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dalrabex.Helpers;
using Dalrabex.Helpers.CsszValidationWS;
using Xunit;

// Job D4: JMHZ with validationOnly=true: an existing XML -> ČSSZ validation service -> status file, .zip when valid.
public class JmhzValidaceTests
{
    /// <summary>
    /// The two form GUIDs the erroneous sample must yield, in this order; they are compared with
    /// FormularIdentifikace and searched for after "GUID zaměstnance: " in the status text.
    /// </summary>
    const string Form1 = "0f6a2d4e-1c3b-4a5d-8e7f-9a0b1c2d3e41", Form2 = "7c1e5b3a-2d4f-4e6a-9b8c-1d2e3f4a5b62";

    [Fact]
    public void ValidXmlIsZippedAndErrorsAreListedUnderTheirEmployees()
    {
        int port = DalrabexRun.FreePort();
        string dir = DalrabexRun.Sample("JMHZ_VALIDACE", port);
        using (DalrabexRun.Service(port))
        {
            // Both runs sit inside one using block, so the service answers both and is disposed
            // only after the second run.
            DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));
            DalrabexRun.Run(Path.Combine(dir, "UctoXml_chyby.xml"));
        }

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        // The zip is read as ASCII text only to find the entry name, which zip headers store as
        // uncompressed bytes.
        Assert.Contains("jmhz_validni.xml", File.ReadAllText(Path.Combine(dir, "jmhz_validni.zip"), Encoding.ASCII));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status_chyby.txt"));
        Assert.StartsWith("ERROR", status);
        int[] at = { status.IndexOf("GUID zaměstnance: " + Form1), status.IndexOf("1985-02-30"),
                     status.IndexOf("GUID zaměstnance: " + Form2), status.IndexOf("168,5") };
        // The first GUID must be found, and the positions must already be ascending, so each value
        // follows its own employee's GUID. A missing item gives -1, which sorts first and breaks
        // the order: positions 10, 40, 80, 120 pass, but 10, 40, 80, -1 fail. The status text is
        // the failure message.
        Assert.True(at[0] >= 0 && at.SequenceEqual(at.OrderBy(i => i)), status);
        // The erroneous XML must not get a zip.
        Assert.False(File.Exists(Path.Combine(dir, "jmhz_chyby.zip")));
    }

    // With the service unreachable the XML is not checked: the status says so and no .zip is written.
    [Fact]
    public void UnreachableServiceEndsInErrorWithoutZip()
    {
        // Sample gets a free port but no Service is started on it, so the job's validation call
        // gets no answer.
        string dir = DalrabexRun.Sample("JMHZ_VALIDACE", DalrabexRun.FreePort());
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("Podání se nepodařilo ověřit ČSSZ validační službou.", status);
        Assert.False(File.Exists(Path.Combine(dir, "jmhz_validni.zip")));
    }

    [Fact]
    public async Task ClientTurnsAnswerWithErrorsIntoErrorsWithTheirFields()
    {
        int port = DalrabexRun.FreePort();
        // Sample is called without a port here; only the XML file is read from it.
        string xml = File.ReadAllText(Path.Combine(DalrabexRun.Sample("JMHZ_VALIDACE"), "jmhz_chyby.xml"));
        EPodaniValidaceResult result;
        using (DalrabexRun.Service(port))
            result = await new EPodaniValidaceClient(new EPodaniValidaceOptions { Url = $"http://127.0.0.1:{port}/validace", TimeoutSeconds = 30 }, null)
                .ValidateAsync(xml);

        Assert.False(result.IsOk);
        // The errors must come back in form order, one per form.
        Assert.Equal(new[] { Form1, Form2 }, result.Errors.Select(e => e.FormularIdentifikace));
        Assert.All(result.Errors, e => Assert.Equal("2", e.Kod));
        Assert.Contains("'1985-02-30'", result.Errors[0].Popis);
        Assert.Contains("'168,5'", result.Errors[1].Popis);
    }

    // XmlSchemaValidatorService: the errors returned for one document stay when the next one is validated.
    [Fact]
    public void XsdErrorsOfADocumentStayWhenTheNextIsValidated()
    {
        string dir = DalrabexRun.Sample("JMHZ_VALIDACE");
        // Every .xsd file two folders above the sample directory, with the extension matched
        // case-insensitively.
        var xsd = Directory.GetFiles(Path.Combine(dir, "..", "..", "xsd")).Where(f => f.EndsWith(".xsd", StringComparison.OrdinalIgnoreCase));
        var validator = new XmlSchemaValidatorService();
        List<string> errors = validator.Validate(Path.Combine(dir, "jmhz_chyby.xml"), xsd);

        Assert.Empty(validator.Validate(Path.Combine(dir, "jmhz_validni.xml"), xsd));
        // The first list is checked only after the second call, so the test fails if that call
        // clears or reuses it.
        Assert.Equal(2, errors.Count);
    }
}
