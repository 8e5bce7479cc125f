/*
 * Declares log operations: write a message, read, list and delete log files, with boolean deletion
 * results.
 */
using System.Collections.Generic;

namespace ScanToStore
{
    public interface ILogging
    {
        string ReadLogFile(LogFileList logfilelist);
        void WriteLog(string msg);
        bool DeleteLogFile(string filename);
        bool DeleteAllLogFiles();
        List<LogFileList> GetListOfLogFiles();
    }
}
