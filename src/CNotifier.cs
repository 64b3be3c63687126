/*
 * Appends timestamped lines to a log file when logging is on; each call opens the file in append
 * mode, writes one line and closes it, so no handle is held between messages.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ODBC_Data_Transfer
{
    class CNotifier
    {
        private string logFileName = "";
        private bool logEnabled;
        
        public void EnableLogging(bool enable)
        {
            logEnabled = enable;
        }
        
        public void SetLogFileName(string filename)
        {
            logFileName = filename;
        }
        
        public void WriteMessage(string message, string type)
        {
            if (logEnabled)
            {
                TextWriter streamToLog = new StreamWriter(logFileName, true);
                // Line format: date, tab, [type], then the message with no space.
                streamToLog.WriteLine(DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + "\t[" + type + "]" + message);
                streamToLog.Close();
                streamToLog.Dispose();
            } 
        }
    }
    
}
