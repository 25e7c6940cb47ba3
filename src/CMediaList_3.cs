/*
 * Defines a summary list laid out as five rows, numbered 0 to 4, each set to hold one item. Clone
 * creates a new instance with that layout through the constructor, then appends a clone of every
 * item in the source list.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
	public class CMediaList_3 : CSummaryList,ICloneable
	{
		public CMediaList_3()
		{
			m_ListCSetRow = new List<CSetRow>();
			CSetRow setRow0 = new CSetRow();
			CSetRow setRow1 = new CSetRow();
			CSetRow setRow2 = new CSetRow();
			CSetRow setRow3 = new CSetRow();
			CSetRow setRow4 = new CSetRow();
			//行番号 = 0
			//アイテムの個数 = 1
			setRow0.row = 0;
			setRow0.setNum = 1;
			setRow1.row = 1;
			setRow1.setNum = 1;
			setRow2.row = 2;
			setRow2.setNum = 1;
			setRow3.row = 3;
			setRow3.setNum = 1;
			setRow4.row = 4;
			setRow4.setNum = 1;
			m_ListCSetRow.Add(setRow0);
			m_ListCSetRow.Add(setRow1);
			m_ListCSetRow.Add(setRow2);
			m_ListCSetRow.Add(setRow3);
			m_ListCSetRow.Add(setRow4);
		}

		#region ICloneable メンバ

		public object Clone()
		{
			CMediaList_3 list = new CMediaList_3();
			for (int i = 0; i < getListSize(); i++)
			{
				// Cloning each item keeps the new list independent of this one.
				list.addItem((CSummaryItem)this[i].Clone());
			}
			return list;
		}

		#endregion
	}
}
