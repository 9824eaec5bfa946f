/*
 * Runs stubs/run-uctrecov.sh under bash in a child process, once per mode ("download", "archiv",
 * "nocat"), each in its own work folder below the test binaries. Run passes a free loopback port
 * and a configuration name through environment variables, then returns stdout and stderr joined
 * together with the work path. The tests check that text and the files left in the work folder;
 * AssertRestored holds the checks shared by both successful modes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

// UctRecov (job U1) run as a child process by stubs/run-uctrecov.sh on its stand-ins.
public class UctRecovTests
{
    static (string output, string work) Run(string mode)
    {
        string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
        string root = bin;
        while (!File.Exists(Path.Combine(root, "Ucto.slnx"))) root = Path.GetDirectoryName(root);
        string work = Path.Combine(bin, "uct recov", mode);

        // Listening on port 0 makes the OS pick a free port; the listener is stopped right away so
        // the script can bind that port itself.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();

        var psi = new ProcessStartInfo("bash", $"\"{root}/stubs/run-uctrecov.sh\" \"{work}\" {mode}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        psi.EnvironmentVariables["PORT"] = port.ToString();
        // The folder above the binaries gives the name, e.g. bin/Debug/net8.0 yields "Debug".
        psi.EnvironmentVariables["CONFIG"] = Path.GetFileName(Path.GetDirectoryName(bin));
        using (Process p = Process.Start(psi))
        {
            // Both streams are read before waiting, so a full pipe cannot block the child and
            // stall WaitForExit.
            var stdout = p.StandardOutput.ReadToEndAsync();
            var stderr = p.StandardError.ReadToEndAsync();
            Assert.True(p.WaitForExit(120000), "run-uctrecov.sh timed out");
            return (stdout.Result + stderr.Result, work);
        }
    }

    static void AssertRestored(string output, string work)
    {
        string wwww = Path.Combine(work, "UCTO2025", "{TISK}", "{WWWW}");
        Assert.Contains("Verze účta: 2025", output);
        Assert.Contains("Stahování bylo dokončeno", output);
        Assert.True(File.Exists(Path.Combine(wwww, "ucto2025_3.exe")), output);
        // setup-args.txt must hold exactly these two lines, in this order.
        Assert.Equal(new[] { "/R", "/DIR=" + Path.Combine(work, "UCTO2025") }, File.ReadAllLines(Path.Combine(wwww, "setup-args.txt")));
    }

    [Fact]
    public void RestoreDownloadsAndStartsSetup()
    {
        var (output, work) = Run("download");
        AssertRestored(output, work);
        Assert.Contains("GET /DOWNLOAD/ucto2025_3.exe 200", output);
    }

    [Fact]
    public void RestoreFallsBackToArchive()
    {
        var (output, work) = Run("archiv");
        AssertRestored(output, work);
        Assert.Contains("HEAD /DOWNLOAD/ucto2025_3.exe 404", output);
        Assert.Contains("GET /ARCHIV/DOWNLOAD/2025/ucto2025_3.exe 200", output);
    }

    [Fact]
    public void NoCatFileEndsWithError()
    {
        var (output, work) = Run("nocat");
        Assert.Contains("Nepodařilo se zjistit verzi účta", output);
        // A run that cannot find the version must not create the install folder.
        Assert.False(Directory.Exists(Path.Combine(work, "UCTO2025", "{TISK}", "{WWWW}")));
    }
}
