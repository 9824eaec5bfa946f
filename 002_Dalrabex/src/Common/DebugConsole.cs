using System;
using System.Runtime.InteropServices;

namespace Dalrabex.Common
{
    public class DebugConsole
    {
        private bool _runConsole = false;

        /// <summary>
        /// nalokovaní DLL z kernel32.dll = pro práci s konzolí.
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        static extern bool AllocConsole();

        /// <summary>
        /// nalokovaní DLL z kernel32.dll = pro práci s konzolí.
        /// </summary>
        /// <returns></returns>
        [DllImport("kernel32.dll")]
        static extern bool FreeConsole();

        /// <summary>
        /// nastavení handleru pro DLL kernel32.
        /// </summary>
        /// <returns></returns>
        [DllImport("Kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();

        /// <summary>
        /// nastavení handleru pro DLL User32.dll pro nastaevní viditelnosti CMD okna.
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
                AllocConsole();
                _runConsole = true;
            }
            else
            {
                FreeConsole();
                _runConsole = false;
            }
        }

        private static bool _showConsole = false;
        private static string headerCon = "";
        /// <summary>
        /// Vypne nebo zapne zobrazení konzole a neství název konzole
        /// </summary>
        /// <param name="show"></param>
        public void ShowConsole(bool show, string headerConsole)
        {

            headerCon = headerConsole; 
            if (show == true)
            {
                ShowWindow(GetConsoleWindow(), 5);
                _showConsole = show;
                Console.Title = headerConsole;
                Console.WriteLine(headerConsole);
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
