/*
 * Specializes CLog for the summary program. It moves the log file named in an ini file into a
 * directory read from the registry and writes a start entry. On finalization it writes a finish
 * entry and flushes the shared log to file.
 */
namespace ZENROTIX.Summary.Summary
{
	class CSummaryLog:CLog
	{
        protected override void changeLogPath(string fileName)
        {
            CIni ini = new CIni();
            ini.cIni(System.IO.Path.GetFullPath(fileName));
            string fileFullPath = ini.GetIniString("log", "filename");
            string file = System.IO.Path.GetFileName(fileFullPath);
            CReg reg = new CReg();
            reg.Open(@"SOFTWARE\Zenrotixkoki\EZ Controller\InstallInfo", false);
            string strPath = (string)reg.getValue("LogDataPath", "");
            // Only the file name is kept, so C:\a\sum.log with LogDataPath D:\logs becomes
            // D:\logs\sum.log; if getValue returns its "" default, the result is \sum.log.
            ini.SetIniString("log", "filename", strPath + "\\" + file);
        }

        protected override void startLog()
        {
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "start log");
        }
        ~CSummaryLog()
        {
            // Runs only when the garbage collector finalizes the object, so the time of the final
            // flush is not fixed.
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "finish log");
            CSingleton.CLog.FileOut();
        }
	}
}
