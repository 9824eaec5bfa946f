/*
 * Launches an external program with a command line. If the launch throws, it prints the message,
 * waits for Enter and ends this process with exit code -1. StartProcess is the public entry, and
 * OpenWithStartInfo does the actual Process.Start.
 */
using System;
using System.Diagnostics;

namespace UctRecov
{
    public class ProcessService
    {
        /// <summary>
        /// Spuštění procesu a předání parametrů
        /// </summary>
        public void StartProcess(string fileName, string parameters)
        {
            try
            {
                this.OpenWithStartInfo(fileName, parameters);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                new TextUi().WaitForKeypress();
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Otevře objekt process se start infem
        /// </summary>
        private void OpenWithStartInfo(string filename, string pars)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(filename);
            startInfo.Arguments = pars;
            // Process.Start returns once the program is launched and does not wait for it to exit.
            Process.Start(startInfo);
        }

    }
}
