/*
 * Summary list whose constructor registers a single set-row entry for column 0 alone, so fillUp
 * carries values down only in the first column. Clone copies the list item by item.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    public class CFilmDevelopmentList_8 : CSummaryList, ICloneable
    {
        public CFilmDevelopmentList_8()
        {
            m_ListCSetRow = new List<CSetRow>();
            CSetRow temprow = new CSetRow();
            temprow.row = 0;
            temprow.setNum = 1;
            m_ListCSetRow.Add(temprow);
        }
        public object Clone()
        {
            // The new list's constructor rebuilds the set-row entry, so only the items are cloned
            // here.
            CFilmDevelopmentList_8 sl = new CFilmDevelopmentList_8();
            for (int i = 0; i < this.getListSize(); i++)
            {
                sl.addItem((CSummaryItem)this[i].Clone());
            }
            return sl;
        }
    }
}
