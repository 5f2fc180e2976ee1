/*
 * Writes log entries to numbered text files in the system temp directory, with one file series for
 * debug entries and another for every other type. A new file is started once the current one grows
 * past 1 MB. AddLogInfo holds a static lock and picks the current file for the entry's type. If
 * that file is missing or too large, it calls CreateLogFile and then calls itself again, so the
 * write goes to the file name that CreateLogFile may have just replaced.
 */
using System;
using GlobalReference;
using GlobalReference.Enums;
using System.IO;

namespace LogInfoManager.LogInfoHandler
{
    public class LogInfoHandler
    {
        private string versionNo;

        /// <summary>
        /// A file strictly larger than this many bytes is rolled over, so a file of exactly
        /// 1,048,576 bytes still receives entries.
        /// </summary>
        private const int MAX_LOG_FILE_SIZE = 1024 * 1024; // 1Mb

        private static LogInfoHandler instance = null;

        public static LogInfoHandler Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LogInfoHandler();
                }

                return instance;
            }
        }

        private string debugLogFileName;
        private string errorLogFileName;

        /// <summary>
        /// Static, so every instance shares one lock around file access in AddLogInfo.
        /// </summary>
        private static object synchronized = new object();

        public LogInfoHandler()
        {
            // Both series start at number 0001; a rollover replaces these fields with
            // higher-numbered names.
            debugLogFileName = Path.Combine(Path.GetTempPath(), "SENSOR_DebugLogFile~0001.txt");
            errorLogFileName = Path.Combine(Path.GetTempPath(), "SENSOR_ErrorLogFile~0001.txt");
        }

        public string VersionNo
        {
            get { return versionNo; }
            set { versionNo = value; }
        }

        private void CreateLogFile(LogInfo logInfo)
        {
            string fileName = errorLogFileName;
            string nameString = "SENSOR_ErrorLogFile~";

            if (logInfo.LogType == LogType.Debug)
            {
                fileName = debugLogFileName;
                nameString = "SENSOR_DebugLogFile~";
            }

            if (!File.Exists(fileName))
            {
                var f = File.Create(fileName);
                f.Close();
            }
            else
            {
                var fileInfo = new FileInfo(fileName);
                if(fileInfo.Length > MAX_LOG_FILE_SIZE)
                {
                    // Lists every existing file of the same series so the loop below can choose
                    // the next number.
                    var logFiles = Directory.GetFiles(Path.GetTempPath(), nameString + "*");
                    // Directory order is not sorted on every file system.
                    Array.Sort(logFiles);

                    int curFileNum = 1;

                    foreach (var item in logFiles)
                    {
                        // Strips the prefix and extension, leaving digits such as "0002", which
                        // int.Parse reads as 2.
                        string itemFileName = Path.GetFileNameWithoutExtension(item).Substring(nameString.Length);

                        // Stops at the first gap: with ~0001 and ~0002 present, curFileNum ends at
                        // 3; with ~0001 and ~0003 present, it breaks at 0003 and picks 2.
                        if (curFileNum != int.Parse(itemFileName))
                        {
                            break;
                        }

                        curFileNum++;
                    }

                    if (logInfo.LogType != LogType.Debug)
                    {
                        errorLogFileName = nameString + curFileNum.ToString("0000") + ".txt";
                        // GetTempPath returns a path ending in a separator, so plain concatenation
                        // forms a valid path.
                        errorLogFileName = Path.GetTempPath() + errorLogFileName;

                        fileName = errorLogFileName;
                    }
                    else
                    {
                        debugLogFileName = nameString + curFileNum.ToString("0000") + ".txt";
                        debugLogFileName = Path.GetTempPath() + debugLogFileName;

                        fileName = debugLogFileName;
                    }
                }
            }

            // In both branches the banner is appended, and File.AppendText creates the rollover
            // file if it does not exist yet.
            LogFileHeader(fileName);
        }

        public void AddLogInfo(LogInfo logInfo)
        {
            lock (synchronized)
            {
                string fileName = errorLogFileName;

                if (logInfo.LogType == LogType.Debug)
                {
                    fileName = debugLogFileName;
                }

                if (File.Exists(fileName))
                {
                    var fileInfo = new FileInfo(fileName);
                    if (fileInfo.Length > MAX_LOG_FILE_SIZE)
                    {
                        // The recursive call re-reads the updated field and writes to the new
                        // file; the lock is reentrant on the same thread, so it does not deadlock.
                        CreateLogFile(logInfo);
                        AddLogInfo(logInfo);
                    }
                    else
                    {
                        // Each entry opens the file, appends one line and closes it, so no handle
                        // stays open between calls.
                        var f = File.AppendText(fileName);
                        f.WriteLine(logInfo.GetLogMessage());
                        f.Close();
                    }
                }
                else
                {
                    CreateLogFile(logInfo);
                    AddLogInfo(logInfo);
                }
            }
        }

        private void LogFileHeader(string fileName)
        {
            var f = File.AppendText(fileName);

            f.WriteLine(Helper.GetStringPattern('*', 120));
            f.WriteLine(Helper.GetStringPattern(' ', 50) + "Log File for Sensor");
            f.WriteLine(Helper.GetStringPattern('*', 120));

            f.Close();
        }
    }
}
