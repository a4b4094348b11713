// Stand-in for the Sunny.Lib library: only the members that Sunny.Robot calls.
using System;
using System.IO;

namespace Sunny.Lib
{
    public class Logger
    {
        public static readonly Logger DefaultFileLogger = new Logger();

        private readonly string logFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.log");

        /// <summary>
        /// Appends the time and the exception's text to error.log in the program's folder.
        /// </summary>
        public void LogError(Exception exp)
        {
            File.AppendAllText(logFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + exp + Environment.NewLine);
        }
    }
}
