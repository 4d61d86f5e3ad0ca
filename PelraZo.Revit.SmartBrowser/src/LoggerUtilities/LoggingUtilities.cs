using System;
using System.IO;

namespace PelraZo.Revit.SmartBrowser.LoggerUtilities
{
    public static class LoggingUtilities
    {
        /// <summary>
        /// Appends a time-stamped line to filePath, or to SBGlobalConstants.logFile when filePath is
        /// empty. A log that cannot be written is skipped: logging never stops the caller.
        /// </summary>
        public static void WriteToLogFileMessage(string message, string filePath)
        {
            try
            {
                string path = string.IsNullOrEmpty(filePath) ? SBGlobalConstants.logFile : filePath;
                File.AppendAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {message}{Environment.NewLine}");
            }
            catch
            {
            }
        }
    }
}
