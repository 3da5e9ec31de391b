/*
 * Appends timestamped lines to a log file in the temp directory, one file per log id, and can also
 * echo each line to the console.
 */
using System;
using System.IO;

namespace WcfServiceLibrary
{
    public class Logger
    {
        private string fileName;

        public Logger(string logId)
        {
            // A null or empty id falls back to a fixed default name, so all such loggers share one
            // file.
            fileName = Path.Combine(Path.GetTempPath(), String.Format("Garbedor_{0}.log", String.IsNullOrEmpty(logId) ? "WcfApiService" : logId));
        }

        public bool Console { get; set; }

        public void Write(string format, params object[] args)
        {
            // The message is formatted only when args are given, so a message with literal braces
            // and no args is written unchanged.
            var line = String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}", DateTime.Now, args.Length > 0 ? String.Format(format, args) : format);

            lock (this)
            {
                File.AppendAllText(fileName, line + Environment.NewLine);
            }

            if (Console)
            {
                System.Console.WriteLine(line);
            }
        }
    }
}
