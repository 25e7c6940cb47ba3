/*
 * Defines a summary list laid out as four rows, numbered 0 to 3, each set to hold one item. Clone
 * creates a new instance, which gets this layout from its constructor, then adds a cloned copy of
 * every item in the source list.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 媒体コピーリストクラス(画像データ＿＿全コマ入力)
    /// </summary>
	public class CMediaCopyList_4 : CSummaryList,ICloneable
	{
        /// <summary>
        /// コンストラクタ
        /// </summary>
		public CMediaCopyList_4()
		{
			m_ListCSetRow = new List<CSetRow>();
			CSetRow setRow0 = new CSetRow();
			CSetRow setRow1 = new CSetRow();
			CSetRow setRow2 = new CSetRow();
			CSetRow setRow3 = new CSetRow();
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
			m_ListCSetRow.Add(setRow0);
			m_ListCSetRow.Add(setRow1);
			m_ListCSetRow.Add(setRow2);
			m_ListCSetRow.Add(setRow3);
		}

		#region ICloneable メンバ

		public object Clone()
		{
			CMediaCopyList_4 list = new CMediaCopyList_4();
			for (int i = 0; i < getListSize(); i++)
			{
				// Items are cloned one by one, so editing the copy leaves the source unchanged.
				list.addItem((CSummaryItem)this[i].Clone());
			}
			return list;
		}

		#endregion
	}
}
