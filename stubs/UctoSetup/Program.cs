// Stand-in for the UCTO setup program (ucto<version>_<sub>.exe on the update server, started by UctRecov, job U1):
// reports the arguments it was started with, printed and written one per line to setup-args.txt beside itself.
using System;
using System.IO;
using System.Reflection;

namespace UctoSetup
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("UCTO setup (stand-in) spuštěn s argumenty: {0}", string.Join(" ", args));
            File.WriteAllLines(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "setup-args.txt"), args);
        }
    }
}
