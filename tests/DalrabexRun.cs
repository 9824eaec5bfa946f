using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

// xvfb-run -a picks its display number racily: the programs' runs go one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs Dalrabex as a child process (stubs/run-dalrabex.sh) on a copy of a sample, and the ČSSZ validation stand-in.
public static class DalrabexRun
{
    public static string Root
    {
        get
        {
            // This walks up from the test binary folder to the one holding Ucto.slnx. If no folder
            // holds it, root reaches null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            while (!File.Exists(Path.Combine(root, "Ucto.slnx"))) root = Path.GetDirectoryName(root);
            return root;
        }
    }

    /// <summary>
    /// This is the name of the folder above the framework folder, e.g. .../bin/Debug/net48/ gives
    /// Debug. It locates the programs built in the same configuration.
    /// </summary>
    static string Bin => Path.GetFileName(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')));

    // Copies 002_Dalrabex/samples/<name> to a new folder; the xsd folder is reached as ../../xsd from there.
    // The sample's csszServiceUrlTest (127.0.0.1:18090) is pointed at the given port.
    public static string Sample(string name, int port = 18090)
    {
        string work = Path.Combine(Path.GetTempPath(), "dalrabex-" + Guid.NewGuid().ToString("N"));
        string dir = Path.Combine(work, "samples", name);
        Directory.CreateDirectory(dir);
        foreach (string f in Directory.GetFiles(Path.Combine(Root, "002_Dalrabex", "samples", name)))
            File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        CopyDir(Path.Combine(Root, "002_Dalrabex", "xsd"), Path.Combine(work, "xsd"));
        foreach (string cfg in Directory.GetFiles(dir, "*.xml"))
            File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("127.0.0.1:18090", "127.0.0.1:" + port));
        return dir;
    }

    static void CopyDir(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
    }

    // Runs the program with the given config and switches, a newline on its input; returns what it printed.
    // With seconds, timeout stops the run after them (e.g. a message box that waits for a click).
    public static string Run(string config, string switches = "", int seconds = 0)
    {
        // With seconds the command becomes "timeout <seconds> bash run-dalrabex.sh ...". Switches
        // are appended unquoted.
        var psi = new ProcessStartInfo(seconds > 0 ? "timeout" : "bash", (seconds > 0 ? seconds + " bash " : "") + $"\"{Root}/stubs/run-dalrabex.sh\" \"{config}\" {switches}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            RedirectStandardInput = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        psi.EnvironmentVariables["DALRABEX_BIN"] = Path.Combine(Root, "002_Dalrabex", "bin", Bin, "net48");
        using (Process p = Process.Start(psi))
        {
            // Input is closed after one newline, so the run never waits for more input.
            p.StandardInput.WriteLine();
            p.StandardInput.Close();
            // Both pipes are read before WaitForExit, so neither buffer can fill up and block the
            // child.
            var stdout = p.StandardOutput.ReadToEndAsync();
            var stderr = p.StandardError.ReadToEndAsync();
            // 180000 ms is three minutes, and this limit applies even when seconds is larger.
            Assert.True(p.WaitForExit(180000), "run-dalrabex.sh timed out");
            return stdout.Result + stderr.Result;
        }
    }

    // Reads a status file the samples write in UTF-8 (resultsFileEncoding 65001), without its byte order mark.
    public static string Read(string path) => File.ReadAllText(path, Encoding.UTF8).TrimStart('\uFEFF');

    public static int FreePort()
    {
        // Port 0 lets the system pick a free port. The listener is stopped so the caller can bind
        // that port.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        return port;
    }

    // Starts the ČSSZ validation stand-in on the given port with the shipped XSD folder; dispose to stop it.
    public static IDisposable Service(int port)
    {
        var p = Process.Start(new ProcessStartInfo("mono",
            $"\"{Root}/stubs/CsszValidace/bin/{Bin}/net48/CsszValidace.exe\" {port} \"{Root}/002_Dalrabex/xsd\"")
        { UseShellExecute = false, RedirectStandardOutput = true });
        // This makes up to 100 tries 100 ms apart, about ten seconds. The stopper is returned even
        // if the service never answered.
        for (int i = 0; i < 100; i++)
        {
            try { using (new TcpClient("127.0.0.1", port)) break; }
            catch (SocketException) { System.Threading.Thread.Sleep(100); }
        }
        return new Stopper(p);
    }

    sealed class Stopper : IDisposable
    {
        readonly Process _p;
        public Stopper(Process p) { _p = p; }
        /// <summary>
        /// Kill is needed because the service otherwise runs without end.
        /// </summary>
        public void Dispose() { _p.Kill(); _p.WaitForExit(); _p.Dispose(); }
    }
}
