using System;
using System.Runtime.InteropServices;

namespace Dalrabex.Common
{
    /// <summary>
    /// Allocates, frees, shows and hides the process console window through Win32 calls.
    /// </summary>
    public class DebugConsole
    {
        private bool _runConsole = false;

        /// <summary>
        /// otevření konzole, funkce z kernel32.dll.
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        static extern bool AllocConsole();

        /// <summary>
        /// zavření konzole, funkce z kernel32.dll.
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        static extern bool FreeConsole();

        /// <summary>
        /// handle okna konzole, funkce z kernel32.dll.
        /// </summary>
        /// <returns></returns>
        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();

        /// <summary>
        /// nastavení viditelnosti CMD okna, funkce z User32.dll.
        /// </summary>
        /// <param name="hwnd"></param>
        /// <param name="nShow"></param>
        /// <returns></returns>
        [DllImport("User32.dll")]
        private static extern int ShowWindow(IntPtr hwnd, int nShow);

        /// <summary>
        /// vybere zda se má spustit konzole nebo ne.
        /// </summary>
        /// <param name="spust"></param>
        public void RunConsole(bool spust)
        {
            if (spust)
            {
                // The return value is ignored, so _runConsole becomes true even if no console was
                // allocated.
                AllocConsole();
                _runConsole = true;
            }
            else
            {
                // After FreeConsole, Console output has no visible window until a console is
                // allocated again.
                FreeConsole();
                _runConsole = false;
            }
        }

        /// <summary>
        /// These fields are static and shared by all instances, unlike the per-instance
        /// _runConsole.
        /// </summary>
        private static bool _showConsole = false;
        private static string headerCon = "";
        /// <summary>
        /// Vypne nebo zapne zobrazení konzole a nastaví název konzole
        /// </summary>
        /// <param name="show"></param>
        public void ShowConsole(bool show, string headerConsole)
        {

            // The title is stored even when the window is being hidden.
            headerCon = headerConsole; 
            if (show == true)
            {
                // Without an attached console GetConsoleWindow returns a zero handle, and
                // ShowWindow then has no window to act on.
                ShowWindow(GetConsoleWindow(), 5);
                _showConsole = show;
                Console.Title = headerConsole;
                Console.WriteLine(headerConsole);
                // The asterisk underline matches the title length. An empty title prints an empty
                // line, and a null title throws when Console.Title is set.
                Console.WriteLine("".PadLeft(headerConsole.Length, '*'));
            }
            else
            {
                ShowWindow(GetConsoleWindow(), 0);
                _showConsole = show;
            }
        }

        /// <summary>
        ///  vypíše text do konzole.
        /// </summary>
        /// <param name="vypisText"></param>
        public void WriteLine(string vypisText)
        {
            Console.WriteLine(vypisText);
        }

        /// <summary>
        /// vyčistí okno konsole.
        /// </summary>
        public void ClearConsole()
        {
            Console.Clear();
        }
    }
}
