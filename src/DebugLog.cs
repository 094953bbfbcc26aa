/*
 * Appends timestamped lines to a per-day text file beside the executable, only in builds defining
 * the _DEBUG_ symbol, since Conditional drops calls to both methods otherwise. DebugLog_Create
 * must run first to set the path that writeLog appends to. A shared lock keeps concurrent writes
 * from interleaving, and each write opens, appends and closes the file.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics;

namespace SecureEraseTool
{
    class DebugLog
    {
        static object locker_For_WriteLog = new object();
        static String logFileName;
        DebugLog()
        {

        }

        [Conditional("_DEBUG_")]
        public static void DebugLog_Create()
        {
            //Function is used to set the debug log file name for the current day
            string m_sFileName;

            // The name holds only month and day, zero-padded by "0#", so March 5 gives
            // Debug_Log_03_05.txt and that day in any year reuses the same file.
            m_sFileName = "Debug_Log_" + System.DateTime.Now.Month.ToString("0#");
            m_sFileName += "_" + System.DateTime.Now.Day.ToString("0#");
            m_sFileName += ".txt";

            logFileName = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, m_sFileName);
        }
        [Conditional("_DEBUG_")]
        public static void writeLog(string msg)
        {
            lock (locker_For_WriteLog){
                StreamWriter sw = File.AppendText(logFileName);

                if (sw == null)
                {
                    MessageDialog.MessageDialogwithOK(SecureEraseTool.Resources.Resources.LInformation, "/Images/ic_log_info.png", SecureEraseTool.Resources.Resources.MSG_PlugQuavaRexToRegister);
                    return;
                }

                //Write message into debug log file
                DateTime dt = DateTime.Now;
                // The prefix is year/month/day hour:minute:second, each part but the year padded
                // to two digits, followed by "  ---  " before the message.
                string sLog =
                    dt.Year.ToString() + "/" + dt.Month.ToString("0#") + "/" + dt.Day.ToString("0#") + " " +
                    dt.Hour.ToString("0#") + ":" + dt.Minute.ToString("0#") + ":" + dt.Second.ToString("0#") + "  " + "---" + "  ";
                sLog += msg;
                sLog += "\r\n";

                sw.Write(sLog);
                sw.Close();
            }
        }
    }
}
