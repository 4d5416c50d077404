/*
 * Appends lines stamped with a time and level to one text file per day under an Output folder,
 * named from the Persian calendar as log_YYYY_MM_DD.txt. A shared lock serializes writers, and
 * Info, Warning and Error all route through Log.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Classic._Utils
{
    public static class FileLogger
    {
        private static readonly string LogDirectory;
        private static readonly object _lock = new object();

        static FileLogger()
        {
            // Taken from the process working directory rather than the executable folder, and
            // fixed on first use of the class.
            LogDirectory = Path.Combine(Directory.GetCurrentDirectory(), "Output");
            if (!Directory.Exists(LogDirectory))
                Directory.CreateDirectory(LogDirectory);
        }

        private static string GetShamsiDate()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            return $"{pc.GetYear(now):0000}_{pc.GetMonth(now):00}_{pc.GetDayOfMonth(now):00}";
        }

        public static void Log(string message, string level = "INFO")
        {
            lock (_lock)
            {
                try
                {
                    string fileName = $"log_{GetShamsiDate()}.txt";
                    string fullPath = Path.Combine(LogDirectory, fileName);

                    string logText = $"[{DateTime.Now:HH:mm:ss}] [{level}] {message}";
                    File.AppendAllText(fullPath, logText + Environment.NewLine, Encoding.UTF8);
                }
                catch
                {
                    // A failure while building the path or writing the file is swallowed, and the
                    // line goes to the console instead, so callers never see it.
                    Console.WriteLine($"[{DateTime.Now:HH:mm:ss}] [{level}] {message}");
                }
            }
        }

        public static void Info(string message) => Log(message, "INFO");
        public static void Warning(string message) => Log(message, "WARN");
        public static void Error(string message) => Log(message, "ERROR");
    }
}
