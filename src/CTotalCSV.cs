/*
 * Loads one tab-separated summary file that is split into sections, each started by a marker in
 * the first column ("1" to "9" and "S1" to "S12"), and copies each section into its own list
 * object. readCSV must run first. It opens the file, keeps its size in m_column and m_row, and
 * rejects the file if a first-column value falls outside the known set. It then reads the sections
 * in a fixed order through getFirstRow and getRowLength and logs the item counts. The numbered
 * lists are completed with fillUp after loading, while the S lists are kept as read; writeCSV goes
 * the other way, writing one list to a UTF-16 tab-separated file.
 */
using System.Linq;

namespace ZENROTIX.Summary.Summary
{
    public class CTotalCSV
    {
        /// <summary>
        /// Column and row counts of the loaded file, set by readCSV; the private scanners walk
        /// m_row rows.
        /// </summary>
        private int m_column;
        private int m_row;
        /// <summary>
        /// Replaced on each readCSV; the section readers take cells from it as [column, row].
        /// </summary>
        private CCSVReadWrite m_csvFile;

        private CPrintList_1 m_CPrintList_1 = new CPrintList_1();
        private CIndexList_2 m_CIndexList_2 = new CIndexList_2();
       private CMediaList_3 m_CMediaList_3 = new CMediaList_3();
       private CMediaCopyList_4 m_CMediaCopyList_4 = new CMediaCopyList_4();
       private CReprintPrintOrderList_5 m_CReprintPrintOrderList_5 = new CReprintPrintOrderList_5();
       private CInputMediaList_6 m_CInputMediaList_6 = new CInputMediaList_6();
       private CWritingTypeList_7 m_CWritingTypeList_7 = new CWritingTypeList_7();
       private CFilmDevelopmentList_8 m_CFilmDevelopmentList_8 = new CFilmDevelopmentList_8();
       private CSpecialityPrintList_9 m_CSpecialityPrintList_9 = new CSpecialityPrintList_9();

        /// <summary>
        /// Lists for the S sections, which readCSV loads without fillUp.
        /// </summary>
        private CAttachedList m_inputMediaList_s1 = new CAttachedList(); 
        private CAttachedList m_kindList_s2 = new CAttachedList();  
        private CAttachedList m_indexList_s3 = new CAttachedList();
        private CAttachedList m_indexPriceTypeList_s4 = new CAttachedList();
        private CAttachedList m_outMedeiaList_s5 = new CAttachedList();
        private CAttachedList m_outMedeiaPriceTypeList_s6 = new CAttachedList();
        private CAttachedList m_medeiaCopyList_s7 = new CAttachedList();
        private CAttachedList m_writingTypeList_s8 = new CAttachedList();
        private CAttachedList m_writingDispTypeList_s9 = new CAttachedList();
        private CAttachedList m_filmTypeList_s10 = new CAttachedList();
        private CAttachedList m_MediaOutTypeList_s11 = new CAttachedList();
        private CAttachedList m_inputMediaAddPriceList_s12 = new CAttachedList();

        public CTotalCSV()
        {
            m_column = m_row = 0;
        }

        #region プロパティ

        public CPrintList_1 CPrintList_1
        {
            get { return m_CPrintList_1; }
        }

        public CIndexList_2 CIndexList_2
        {
            get { return m_CIndexList_2; }
        }

        public CMediaList_3 CMediaList_3
        {
            get { return m_CMediaList_3; }
        }

        public CMediaCopyList_4 CMediaCopyList_4
        {
            get { return m_CMediaCopyList_4; }
        }

        public CReprintPrintOrderList_5 CReprintPrintOrderList_5
        {
            get { return m_CReprintPrintOrderList_5; }
        }

        public CInputMediaList_6 CInputMediaList_6
        {
            get { return m_CInputMediaList_6; }
        }

        public CWritingTypeList_7 CWritingTypeList_7
        {
            get { return m_CWritingTypeList_7; }
        }

        public CFilmDevelopmentList_8 CFilmDevelopmentList_8
        {
            get { return m_CFilmDevelopmentList_8; }
        }

        public CSpecialityPrintList_9 CSpecialityPrintList_9
        {
            get { return m_CSpecialityPrintList_9; }
        }

        public CAttachedList inputMediaList_s1
        {
            get { return m_inputMediaList_s1; }
        }

        public CAttachedList kindList_s2
        {
            get { return m_kindList_s2; }
        }

        public CAttachedList indexList_s3
        {
            get { return m_indexList_s3; }
        }

        public CAttachedList indexPriceTypeList_s4
        {
            get { return m_indexPriceTypeList_s4; }
        }

        public CAttachedList outMedeiaList_s5
        {
            get { return m_outMedeiaList_s5; }
        }

        public CAttachedList outMedeiaPriceTypeList_s6
        {
            get { return m_outMedeiaPriceTypeList_s6; }
        }

        public CAttachedList medeiaCopyList_s7
        {
            get { return m_medeiaCopyList_s7; }
        }

        public CAttachedList writingTypeList_s8
        {
            get { return m_writingTypeList_s8; }
        }

        public CAttachedList writingDispTypeList_s9
        {
            get { return m_writingDispTypeList_s9; }
        }

        public CAttachedList filmTypeList_s10
        {
            // Unlike the other properties, this one hands out the result of Clone instead of the
            // stored list.
            get { return (CAttachedList)m_filmTypeList_s10.Clone(); }
        }

        public CAttachedList MediaOutTypeList_s11
        {
            get { return m_MediaOutTypeList_s11; }
        }

        public CAttachedList inputMediaAddPriceList_s12
        {
            get { return m_inputMediaAddPriceList_s12;  }
        }


        #endregion

        #region パブリック関数
        public error readCSV(string fileName)
        {
            m_csvFile = new CCSVReadWrite();
            // A new reader on each call, with tab as the separator.
            ccsvenum tempError = m_csvFile.readCSV(fileName, "\t");

            if (tempError != ccsvenum.OK)
            {
                // Logs and returns FileError without reading any section, so the lists keep their
                // previous contents.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_FATAL,"can not open the csv File. fileName is" + fileName);
                return error.FileError;
            }


            m_csvFile.getSize(out m_column, out m_row);

            // The format is checked before any list is touched, so a rejected file also leaves the
            // lists as they were.
            error judge = checkCSVFileFormat();
            if (judge != error.OK)
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_FATAL, "this file format is wrong." + fileName);
                return judge;
            }

            // readtype clears and refills the list, and fillUp then carries values down into blank
            // cells according to that list's set-row entries.
            readtype("1", m_CPrintList_1);
            m_CPrintList_1.fillUp();

            readtype("2", m_CIndexList_2);
            m_CIndexList_2.fillUp();

            readtype("3", m_CMediaList_3);
            m_CMediaList_3.fillUp();

            readtype("4", m_CMediaCopyList_4);
            m_CMediaCopyList_4.fillUp();

            readtype("5", m_CReprintPrintOrderList_5);
            m_CReprintPrintOrderList_5.fillUp();

            readtype("6", m_CInputMediaList_6);
            m_CInputMediaList_6.fillUp();

            readtype("7", m_CWritingTypeList_7);
            m_CWritingTypeList_7.fillUp();

            readtype("8", m_CFilmDevelopmentList_8);
            m_CFilmDevelopmentList_8.fillUp();

            readtype("9", m_CSpecialityPrintList_9);
            m_CSpecialityPrintList_9.fillUp();

            // S sections are stored as read, with no fill.
            readtype("S1", m_inputMediaList_s1);
            
            readtype("S2", m_kindList_s2);
            
            readtype("S3", m_indexList_s3);

            readtype("S4", m_indexPriceTypeList_s4);

            readtype("S5", m_outMedeiaList_s5);

            readtype("S6", m_outMedeiaPriceTypeList_s6);
            
            readtype("S7", m_medeiaCopyList_s7);

            readtype("S8", m_writingTypeList_s8);

            readtype("S9", m_writingDispTypeList_s9);

            readtype("S10", m_filmTypeList_s10);

            readtype("S11", m_MediaOutTypeList_s11);

            readtype("S12", m_inputMediaAddPriceList_s12);

            // OK is returned even when a section marker is absent; that list is left empty.
            writeLogOfInformation();
            return error.OK;
        }

        private void readtype(string type, CSummaryList list)
        {
            // Cleared first, so a repeated readCSV does not append to rows from an earlier load.
            list.ListSumaryItem.Clear();

            int firstRow = getFirstRow(type);

            int rowLength = getRowLength(type);

            // When this configured value equals "Arial", each 'ｱ' in a loaded cell is replaced
            // with '±' below.
            string fontName = CMSGINIFile.getMessage(3000);

            for (int i = 0; i < rowLength; i++)
            {
                CSummaryItem tempStr = new CSummaryItem();

                // Copies as many columns as a CSummaryItem holds, each from the file column with
                // the same index.
                for (int j = 0; j < tempStr.getArraySize(); j++)
                {
                    tempStr[j] = m_csvFile[j, firstRow + i];

                    // The null check comes first, so IndexOf is never called on a missing cell.
                    if (fontName == "Arial"
                        && tempStr[j] != null
                        && tempStr[j].IndexOf('ｱ') != -1)
                    {
                        tempStr[j] = tempStr[j].Replace('ｱ', '±');
                    }
                }

                list.addItem(tempStr);
            }

        }

        public void writeCSV(string filename, CSummaryList list)
        {
            CCSVReadWrite csvFile = new CCSVReadWrite();

            // The width comes from the first item, so the list needs at least one item; list[0] is
            // null for an empty list.
            csvFile.setSize(list[0].getArraySize(), (int)list.getListSize());

            for (int i = 0; i < list.getListSize(); i++)
            {
                for (int j = 0; j < list[0].getArraySize(); j++)
                {
                    csvFile[j, i] = list[i][j];
                }
            }

            // Written as UTF-16 with tab separators, the same separator readCSV expects.
            csvFile.writeCSV(filename, false, "utf-16", "\t");
        }
        #endregion


        #region プライベート関数

        private int getFirstRow(string type)
        {
            // Finds the first row whose first cell equals type exactly, or returns -1. Numbered
            // sections skip the row right after the marker, while S sections begin directly under
            // it. Example: marker "3" at row 10 gives 12, and "S3" at row 10 gives 11.
            for (int i = 0; i < m_row; i++)
            {
                if (m_csvFile[0, i] == type)
                {
                    if (type.Contains("S"))
                    {
                        return i + 1;
                    }
                    return i + 2;
                }
            }
            return -1;
        }

        /// <summary>
        /// A section runs until the next row whose first cell is not empty, or to the end of the
        /// file. Example: data starting at row 12 with the next marker at row 15 gives 3. Returns 0
        /// when the marker is missing or its first data row is "EOL".
        /// </summary>
        private int getRowLength(string Type)
        {
            int firstRow;
            firstRow = getFirstRow(Type);

            if (firstRow == -1)
            {
                return 0;
            }

            if (m_csvFile[0, firstRow] == "EOL")
            {
                return 0;
            }

            // The scan starts one row past firstRow, so the first data row counts even if its
            // first cell is not empty.
            for (int i = firstRow + 1; i < m_row; i++)
            {
                if (m_csvFile[0, i] != "")
                {
                    return i - firstRow;
                }
            }
            return m_row - firstRow;
        }

        private error checkCSVFileFormat()
        {
            int i, j;

            // j receives the column count and i the row count, in getSize's column-then-row order.
            m_csvFile.getSize(out j, out i);

            // A file with fewer than 10 columns is rejected outright.
            if (j < 10)
            {
                return error.BadFormat;
            }

            // Allowed first-column values: the section markers, an empty or single-space cell, and
            // EOL.
            string[] str = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "S1", "S2", "S3", "S4", "S5", "S6", "S7", "S8", "S9", "S10", "S11", "S12", "", " ", "EOL" };

            for (int k = 0; k < m_row; k++)
            {
                // i is reused as the match index and reaches str's length only when no allowed
                // value matched, which rejects the file. Example: a row starting with "10" gives
                // BadFormat.
                for (i = 0; i < str.GetLength(0); i++)
                {
                    if (m_csvFile[0, k] == str[i])
                    {
                        break;
                    }
                }

                if (i == str.GetLength(0))
                {
                    return error.BadFormat;
                }
            }

            return error.OK;
        }


        /// <summary>
        /// Logs the file name and the item count of each list in load order, between a start line
        /// and an end line.
        /// </summary>
        private void writeLogOfInformation()
        {
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO,"file Count Information start.fileName is " + m_csvFile.getFileName());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CPrintList_1.ToString() + " is " + m_CPrintList_1.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO,"count of " + m_CIndexList_2.ToString()+ " is "  + m_CIndexList_2.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO,"count of " + m_CMediaList_3.ToString()+ " is " +  m_CMediaList_3.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CMediaCopyList_4.ToString() + " is " + m_CMediaCopyList_4.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CReprintPrintOrderList_5.ToString() + " is " + m_CReprintPrintOrderList_5.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CInputMediaList_6.ToString() + " is " + m_CInputMediaList_6.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CWritingTypeList_7.ToString() + " is " + m_CWritingTypeList_7.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CFilmDevelopmentList_8.ToString() + " is " + m_CFilmDevelopmentList_8.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of " + m_CSpecialityPrintList_9.ToString() + " is " + m_CSpecialityPrintList_9.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s1 is " + m_inputMediaList_s1.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s2 is " + m_kindList_s2.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s3 is " + m_indexList_s3.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s4 is " + m_indexPriceTypeList_s4.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s5 is " + m_outMedeiaList_s5.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s6 is " + m_outMedeiaPriceTypeList_s6.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s7 is " + m_medeiaCopyList_s7.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s8 is " + m_writingTypeList_s8.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s9 is " + m_writingDispTypeList_s9.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s10 is " + m_filmTypeList_s10.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s11 is " + m_MediaOutTypeList_s11.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "count of s12 is " + m_inputMediaAddPriceList_s12.getListSize().ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "file Count Information end");
        }
        #endregion


        /// <summary>
        /// Result of readCSV: FileError when the file cannot be read, and BadFormat from
        /// checkCSVFileFormat.
        /// </summary>
        public enum error
        {
            OK = 0,
            FileError,
            BadFormat,
        };
    }
}
