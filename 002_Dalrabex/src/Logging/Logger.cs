/*
 * Static console-and-file logger. Each level method filters by the LogLevel threshold and the
 * optional LoggingConfig flags; Write then appends a timestamped line to the log file and prints
 * it in the level's colour. A shared lock keeps file lines and console colour changes from
 * interleaving across threads.
 */
using System;
using System.IO;
using System.Text;

namespace Dalrabex.Logging
{
    public static class Logger
    {
        /// <summary>
        /// When null, every Config-based filter is treated as enabled.
        /// </summary>
        public static LoggingConfig Config { get; set; }
        private static readonly object _lock = new object();
        private static string _logFile = "app.log";

        public static void SetLogFile(string filePath)
        {
            _logFile = filePath;
        }

        public static LogLevel LogLevel = LogLevel.Debug;


        // ---------- PUBLIC API ----------
        public static void Info(string msg)
        {
            // A message passes only when the current LogLevel is at least its own level in the
            // enum's order.
            if (LogLevel < LogLevel.Info) return;
            Write("INFO", msg, ConsoleColor.White);
        }

        public static void Warn(string msg)
        {
            if (LogLevel < LogLevel.Warn) return;
            if (Config != null && !Config.EnableWarnings) return;
            Write("WARN", msg, ConsoleColor.Yellow);
        }

        public static void Error(string msg)
        {
            if (LogLevel < LogLevel.Error) return;
            Write("ERROR", msg, ConsoleColor.Red);
        }

        public static void Debug(string msg)
        {
            if (LogLevel < LogLevel.Debug) return;
            if (Config != null && !Config.EnableDebug) return;
            Write("DEBUG", msg, ConsoleColor.Cyan);
        }

        // ---------- AUTO-FIX WARN ----------
        public static void AutoFix(string message)
        {
            // With auto-fix logs disabled, the message falls back to Debug and its filters.
            // Otherwise it is written as WARN in green without any LogLevel check.
            if (Config != null && !Config.EnableAutoFixLogs)
            {
                Debug(message);
                return;
            }

            Write("WARN", message, ConsoleColor.Green);
        }

        // ---------- BACKEND ----------
        private static void Write(string level, string msg, ConsoleColor color)
        {
            // No I/O errors are caught here, so a failed file append propagates out of the logging
            // call and skips the console line.
            lock (_lock)
            {
                // file
                File.AppendAllText(
                    _logFile,
                    $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {msg}{Environment.NewLine}",
                    Encoding.UTF8);

                // console
                var old = Console.ForegroundColor;
                Console.ForegroundColor = color;
                Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{level}] {msg}");
                Console.ForegroundColor = old;
            }
        }
    }
}
