/*
 * Holds the parsed rows of one section as summary items, plus set-row entries that tell fillUp
 * which columns to complete. Subclasses add set-row entries in their constructors, as
 * CFilmDevelopmentList_8 does; the base list has none, so fillUp changes nothing for it. The items
 * are reached through an indexer that returns null out of range, or through the live
 * ListSumaryItem list, which the loader clears and refills in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENROTIX.Summary.Summary
{
    public class CSummaryList
    {
        /// <summary>
        /// Each entry names a 0-based item column, and setNum 2 makes fillUp also copy the column
        /// after it.
        /// </summary>
        protected List<CSummaryList.CSetRow> m_ListCSetRow = new List<CSetRow>();

        private List<CSummaryItem> m_ListCSummaryItem = new List<CSummaryItem>();

        public CSummaryList()
        {
        }

        public List<CSetRow> getSetRowInfo()
        {
            return m_ListCSetRow;
        }
        /// <summary>
        /// An index outside 0 to count-1 gives null instead of throwing.
        /// </summary>
        public CSummaryItem this[int index]
        {
            get
            {
                if (index >= m_ListCSummaryItem.Count)
                {
                    return null;
                }
                if (index < 0)
                {
                    return null;
                }
                return m_ListCSummaryItem[index];
            }
        }
        public long getListSize()
        {
            return m_ListCSummaryItem.Count;
        }

        public List<CSummaryItem> ListSumaryItem
        {
            get
            {
                return m_ListCSummaryItem;
            }
        }

        public void addItem(CSummaryItem item)
        {
            m_ListCSummaryItem.Add(item);
        }

        public void fillUp()
        {
            // For each set-row entry, walks the items top to bottom, and a blank cell takes the
            // last non-empty value seen above it in that column. Example: A, "", B, "" becomes A,
            // A, B, B, and blanks before the first value become "". With setNum 2 the next column
            // is copied from the same source row, so the two cells stay paired.
            for (int i = 0; i < m_ListCSetRow.Count; i++)
            {
                string tempLevel = "";
                string tempLevel2 = "";

                for (int j = 0; j < m_ListCSummaryItem.Count; j++)
                {
                    string tempStr1 = m_ListCSummaryItem[j][m_ListCSetRow[i].row];
                    string tempStr2 = m_ListCSummaryItem[j][m_ListCSetRow[i].row + 1];

                    if (tempStr1 != "")
                    {
                        tempLevel = tempStr1;
                        tempLevel2 = tempStr2;
                    }
                    else
                    {
                        m_ListCSummaryItem[j][m_ListCSetRow[i].row] = tempLevel;
                        if (m_ListCSetRow[i].setNum == 2)
                        {
                            m_ListCSummaryItem[j][m_ListCSetRow[i].row + 1] = tempLevel2;
                        }
                    }
                }
            }
        }

        public void saveCSV(string fileName)
        {
            CCSVReadWrite writeCSV = new CCSVReadWrite();

            writeCSV.setSize(m_ListCSummaryItem[0].getArraySize(), m_ListCSummaryItem.Count);
        }

        public class CSetRow
        {
            /// <summary>
            /// 0-based column index in each item that fillUp completes.
            /// </summary>
            public int row;
            /// <summary>
            /// 2 fills this column together with the next one; any other value fills only this
            /// column.
            /// </summary>
            public int setNum;
        }
    }
}
