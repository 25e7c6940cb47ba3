// Stand-in for the controller maker's log library (ZENROTIX.COMMON.LOG): keeps timestamped
// lines in memory and appends them to the file named by [log] filename in the log-setting INI.
using System;
using System.Collections.Generic;
using System.IO;

namespace ZENROTIX.COMMON.LOG
{
    public class CTalmevexLogCommon
    {
        private readonly string m_logFile;
        private readonly List<string> m_lines = new List<string>();

        public CTalmevexLogCommon(string settingFile)
        {
            ZENROTIX.Summary.Summary.CIni ini = new ZENROTIX.Summary.Summary.CIni();
            ini.cIni(settingFile);
            m_logFile = ini.GetIniString("log", "filename");
        }

        public void LogToMemory(int level, string message)
        {
            lock (m_lines)
            {
                m_lines.Add(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff") + "\t" + level + "\t" + message);
            }
        }

        public void FileOut()
        {
            lock (m_lines)
            {
                File.AppendAllLines(m_logFile, m_lines);
                m_lines.Clear();
            }
        }
    }
}
