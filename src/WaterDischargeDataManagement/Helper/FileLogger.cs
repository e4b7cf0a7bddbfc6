/*
 * Writes text lines to a log file whose name carries a timestamp fixed when the logger is built.
 * Both constructors set SpecialFolderForLogging before calling SetLoggerFilePath, which needs that
 * folder to build the path and creates it if missing. Every Log call then reopens that one file
 * under a lock.
 */
using System;
using System.IO;

namespace WaterDischargeDataManagement.Helper
{
    /// <summary>
    /// Simple logger class for file logging
    /// </summary>
    internal class FileLogger
    {
        #region Accessors

        public string SpecialFolderForLogging { get; private set; }
        public string LoggerFilePath { get; private set; }

        #endregion

        // In case of multiple threads trying to write to the same log file, a write locker object is initialized.
        protected readonly object lockObj = new object();

        #region Constructors

        public FileLogger()
        {
            SpecialFolderForLogging = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                         "CRP-IE");
            // The name resolves to the seconds, so two loggers built in the same second with the
            // same base name write to the same file.
            SetLoggerFilePath("CRP-IE-Konverter-Log");
        }

        public FileLogger(string folderPath, string fileName)
        {
            SpecialFolderForLogging = folderPath;
            SetLoggerFilePath(fileName);
        }

        #endregion

        public void Log(string message, bool append = true)
        {
            // The lock object belongs to the instance, so it orders writes only among threads that
            // share this logger.
            lock (lockObj)
            {
                // The file is opened and closed on each call, so nothing stays open between calls,
                // and append set to false empties the file before this message is written.
                using (StreamWriter log = new StreamWriter(LoggerFilePath, append))
                {
                    log.WriteLine(message);
                    log.Close();
                }
            }
        }

        private void SetLoggerFilePath(string loggerFileName)
        {
            if (!Directory.Exists(SpecialFolderForLogging))
            {
                Directory.CreateDirectory(SpecialFolderForLogging);
            }

            // The name is the base name, an underscore, then local time as
            // year-month-day_hour-minute-second; the .txt ending is added below.
            var logFileName = string.Format("{0}_{1:yyyy-MM-dd_HH-mm-ss}",
               loggerFileName, DateTime.Now);
            LoggerFilePath = Path.Combine(SpecialFolderForLogging, logFileName + ".txt");
        }
    }
}
