using System;
using System.IO;
using Dalrabex.Logging;
using Xunit;

// Job D10: a config that lacks a required key and names a missing CSV ends with the errors in the status file.
public class ConfigErrorTests
{
    [Fact]
    public void MissingKeyAndCsvAreListedAndNoXmlIsWritten()
    {
        string dir = DalrabexRun.Sample("CONFIG_ERR");
        string output = DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("Chybí povinný atribut: outputXml", status);
        Assert.Contains("Vstupní CSV soubor nebyl nalezen: chybi.csv", status);
        Assert.Contains(".NET : .NET Framework 4.8", output);
        // A configuration error must leave no out_*.xml in the folder.
        Assert.Empty(Directory.GetFiles(dir, "out_*.xml"));
    }

    // Without resultsFile the errors take the configuration-error way: the message box waits for a click (stopped here).
    [Fact]
    public void MissingResultsFileReachesTheMessageBox()
    {
        string dir = DalrabexRun.Sample("CONFIG_ERR");
        string cfg = Path.Combine(dir, "UctoXml.xml");
        // Renaming the key makes resultsFile absent without touching the other keys.
        File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("key=\"resultsFile\"", "key=\"resultsFileX\""));
        // The 20 seconds let the message be printed before timeout ends the run that waits for a
        // click.
        string output = DalrabexRun.Run(cfg, seconds: 20);

        Assert.Contains("Chybí povinný atribut: resultsFile", output);
        Assert.DoesNotContain("Exception", output);
    }

    // Output, log and map files named without a folder lie in the current folder.
    [Fact]
    public void FileNamesWithoutFolderAreValid()
    {
        string dir = DalrabexRun.Sample("PVPOJ25");
        string cfg = Path.Combine(dir, "UctoXml.xml");
        // Removing "./" leaves the output names without a folder.
        File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("\"./out_", "\"out_"));
        DalrabexRun.Run(cfg);

        Assert.Equal("OK", DalrabexRun.Read(Path.Combine(dir, "out_status.txt")).Trim('\r', '\n'));
        Assert.True(File.Exists(Path.Combine(dir, "out_pvpoj.xml")));
    }

    // A log file that cannot be opened loses the entry, not the application.
    [Fact]
    public void UnwritableErrorLogDoesNotEndTheProgram()
    {
        string dir = Path.Combine(Path.GetTempPath(), "dalrabex-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // LogFilename names a folder, so opening it as a file fails. The write must neither throw
        // nor create a file there.
        new ErrorLog { LogFilename = dir }.WriteToLog(new Exception("Chyba"), "Poznámka");
        Assert.Empty(Directory.GetFiles(dir));
    }

    // The report in Main's finally must not fail on the XSD the configuration already reported missing.
    [Fact]
    public void MissingXsdIsListed()
    {
        string dir = DalrabexRun.Sample("REGZEC25");
        // The sample copy lies in work/samples/REGZEC25, so ../../xsd is the copied xsd folder,
        // not the shipped one.
        File.Delete(Path.Combine(dir, "..", "..", "xsd", "RegZec25.xsd"));
        DalrabexRun.Run(Path.Combine(dir, "UctoXml.xml"));

        string status = DalrabexRun.Read(Path.Combine(dir, "out_status.txt"));
        Assert.StartsWith("ERROR", status);
        Assert.Contains("XSD šablona nebyla nalezena: ../../xsd/RegZec25.xsd", status);
    }
}
