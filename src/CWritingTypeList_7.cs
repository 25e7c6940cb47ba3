/*
 * Defines a summary list whose row layout is three rows, numbered 0 to 2, each set to hold one
 * item. Clone builds a fresh instance with that layout and adds a clone of every current item.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
	public class CWritingTypeList_7 : CSummaryList,ICloneable
	{

		public CWritingTypeList_7()
		{
			m_ListCSetRow = new List<CSetRow>();
			CSetRow setRow0 = new CSetRow();
			CSetRow setRow1 = new CSetRow();
			CSetRow setRow2 = new CSetRow();
			//行番号 = 0
			//アイテムの個数 = 1
			setRow0.row = 0;
			setRow0.setNum = 1;
			setRow1.row = 1;
			setRow1.setNum = 1;
			setRow2.row = 2;
			setRow2.setNum = 1;
			m_ListCSetRow.Add(setRow0);
			m_ListCSetRow.Add(setRow1);
			m_ListCSetRow.Add(setRow2);
		}

		#region ICloneable メンバ

		/// <summary>
		/// コピー生成
		/// </summary>
		/// <returns>生成したオブジェクト</returns>
		public object Clone()
		{
			CWritingTypeList_7 list = new CWritingTypeList_7();
			for (int i = 0; i < getListSize(); i++)
			{
				// Items are cloned, so the new list shares no item objects with this one.
				list.addItem((CSummaryItem)this[i].Clone());
			}
			return list;
		}

		#endregion
	}
}
