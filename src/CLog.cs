/*
 * Wraps a shared log writer that is set up by setLogFileName. That call records whether the named
 * file already exists, runs the changeLogPath hook, creates the writer from the full path and then
 * runs the startLog hook. LogToMemory passes a message on with its level's number, and FileOut
 * calls the writer's FileOut. Both do nothing unless the file existed when setLogFileName ran, so
 * setLogFileName must come first.
 */
using System;
using System.IO;

namespace ZENROTIX.Summary.Summary
{
    class CLog
    {
        public enum LEVEL
        {
             LOG_FATAL = 0
            ,LOG_WARN= 1
            ,LOG_INFO= 2
            ,LOG_DEBUG  = 3
        }

        private ZENROTIX.COMMON.LOG.CTalmevexLogCommon m_cnkclogcommon;
        private string m_fileName = "";
        /// <summary>
        /// This starts as false and is set true only when setLogFileName finds the file. A later
        /// call never sets it back to false.
        /// </summary>
        private bool m_fileExist = false;

        public void setLogFileName(string fileName)
        {
            m_fileName = fileName;
            if (System.IO.File.Exists(m_fileName))
            {
                m_fileExist = true;
            }

            // The full path is resolved against the current directory. changeLogPath receives the
            // name as given, not this full path.
            String FilePath = System.IO.Path.GetFullPath(m_fileName);
            changeLogPath(m_fileName);

            m_cnkclogcommon = new ZENROTIX.COMMON.LOG.CTalmevexLogCommon(FilePath);
            startLog();
        }

        public void LogToMemory(LEVEL level, string message)
        {
            if(m_fileExist == false)
            {
                return;
            }
            // Each level is passed on as its number, 0 to 3. A value outside the four named levels
            // matches no case, and the message is dropped.
            switch(level)
            {
                case LEVEL.LOG_FATAL:
                    m_cnkclogcommon.LogToMemory(0, message);
                    break;
                case LEVEL.LOG_WARN:
                    m_cnkclogcommon.LogToMemory(1, message);
                    break;
                case LEVEL.LOG_INFO:
                    m_cnkclogcommon.LogToMemory(2, message);
                    break;
                case LEVEL.LOG_DEBUG:
                    m_cnkclogcommon.LogToMemory(3, message);
                    break;
            }

            
        }

        public void FileOut()
        {
            if(m_fileExist == false)
            {
                return;
            }
            m_cnkclogcommon.FileOut();

           
        }

        /// <summary>
        /// These hooks do nothing here, so a subclass can override them. setLogFileName calls
        /// changeLogPath before it creates the writer and startLog after.
        /// </summary>
        virtual protected void startLog()
        {
        }

        virtual protected void changeLogPath(string fileName)
        {
        }
    }
}
