// Stand-in for the maker's IO library (Calnoza.Utils.IO): a plain text log file under the user AppData folder ("Logs"),
// one file per day, with a debug level switch, the current file's path and this session's lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Calnoza.WinForms;

namespace Calnoza.Utils.IO
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }

    public class LogFile
    {
        static readonly LogFile _Instance = new LogFile();

        readonly object _Lock = new object();
        readonly List<string> _SessionLines = new List<string>();

        public static LogFile Instance { get { return _Instance; } }

        // When false (the default) Debug messages are not written.
        public bool DebugEnabled { get; set; }

        public string LogFolder
        {
            get { return CalnozaWinUtils.UserAppDataFolder("Logs"); }
        }

        // The file this session writes to (one per day).
        public string FilePath
        {
            get { return Path.Combine(LogFolder, "Log_" + DateTime.Now.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".txt"); }
        }

        // The lines written by this session, oldest first.
        public string[] SessionLines
        {
            get
            {
                lock (_Lock)
                    return _SessionLines.ToArray();
            }
        }

        public void Log(LogLevel level, string message)
        {
            if (level == LogLevel.Debug && !DebugEnabled)
                return;

            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + " [" + level + "] " + message;
            lock (_Lock)
            {
                _SessionLines.Add(line);
                try
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(FilePath, line + Environment.NewLine);
                }
                catch (Exception)
                {
                    // A log that can't be written must never stop the program.
                }
            }
        }
    }
}
