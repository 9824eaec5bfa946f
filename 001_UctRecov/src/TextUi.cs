/*
 * Writes the program's console output: the header, plain lines, a prompt that waits for Enter, and
 * a line redrawn in place. ShowMessageOnTheSameLine jumps back to the row that was current when
 * the instance was created. DownloadService uses it for its progress display.
 */
using System;
using System.Reflection;

namespace UctRecov
{
    public class TextUi
    {
        private int _left;
        /// <summary>
        /// Captured by the field initializer when the instance is created. _left stays 0, so
        /// redraws start at the first column.
        /// </summary>
        private int _top = Console.CursorTop;

        public TextUi()
        {
            Console.CursorVisible = false;
        }

        /// <summary>
        /// Zobrazuje prázdný řádek
        /// </summary>
        public void ShowEmptyRow()
        {
            Console.WriteLine();
        }

        public void ShowHeader()
        {
            Console.WriteLine();
            Console.WriteLine("************************************************************");
            Console.WriteLine("*            Obnova účta do výchozího nastavení            *");
            Console.WriteLine("*            Verze: {0}                                *", Assembly.GetExecutingAssembly().GetName().Version);
            Console.WriteLine("************************************************************");
            Console.WriteLine();
        }

        public void ShowMessage(string prefix, string message, string suffix)
        {
            // A null prefix or suffix prints as empty, leaving only the separating spaces.
            Console.WriteLine("{0} {1} {2}", prefix, message, suffix);
        }

        public void ShowMessageOnTheSameLine(string prefix, string message, string suffix)
        {
            Console.SetCursorPosition(_left, _top);
            Console.Write("{0} {1} {2}", prefix, message, suffix);
        }

        public void WaitForKeypress()
        {
            ShowMessage("... ", $"Stiskněte klávesu <<ENTER>>", "... ");
            Console.CursorVisible = true;
            // Console.Read blocks until Enter on a line-buffered console and consumes one
            // character.
            Console.Read();
        }
    }
}
