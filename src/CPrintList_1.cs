/*
 * Defines a print setting summary list with four row entries: row 0 holds one item, row 1 two, row
 * 3 one and row 4 two, so row number 2 is not listed. Clone rebuilds that layout through the
 * constructor and appends a clone of each item.
 */
using System;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 印刷指定リスト
    /// </summary>
    /// <remarks>チャネル 3.3.1</remarks>
	public class CPrintList_1 : CSummaryList,ICloneable
	{
        /// <summary>
        /// 印刷指定リストクラス
        /// </summary>
        public CPrintList_1()
		{
			// Entries are added to the m_ListCSetRow the base class already holds; no new list is
			// assigned here.
			CSetRow setRow0 = new CSetRow();
			CSetRow setRow1 = new CSetRow();
			CSetRow setRow2 = new CSetRow();
			CSetRow setRow3 = new CSetRow();
			//行番号 = 0
			//アイテムの個数 = 1
			setRow0.row = 0;
			setRow0.setNum = 1;
			setRow1.row = 1;
			setRow1.setNum = 2;
			setRow2.row = 3;
			setRow2.setNum = 1;
			setRow3.row = 4;
			setRow3.setNum = 2;
			m_ListCSetRow.Add(setRow0);
			m_ListCSetRow.Add(setRow1);
			m_ListCSetRow.Add(setRow2);
			m_ListCSetRow.Add(setRow3);
		}

		#region ICloneable メンバ

		/// <summary>
		/// コピー生成
		/// </summary>
		/// <returns>生成したオブジェクト</returns>
		public object Clone()
		{
			CPrintList_1 list = new CPrintList_1();
			for (int i = 0; i < getListSize(); i++)
			{
				list.addItem((CSummaryItem)this[i].Clone());
			}
			return list;
		}

		#endregion
	}
}
