/*
 * Holds the reprint order list CSV as a CSummaryList whose set-row table has one entry: row 0 with
 * a set count of 1.
 */
namespace ZENROTIX.Summary.Summary
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 再プリント受付at一覧CSVの格納クラスです。
	/// </summary>
	public class CReprintPrintOrderList_5 : CSummaryList, ICloneable
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CReprintPrintOrderList_5()
		{
			m_ListCSetRow = new List<CSummaryList.CSetRow>();
			CSummaryList.CSetRow setRow = new CSummaryList.CSetRow();
			setRow.row = 0;
			setRow.setNum = 1;
			m_ListCSetRow.Add(setRow);
		}

		/// <summary>
		/// クロン
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			CReprintPrintOrderList_5 clone = new CReprintPrintOrderList_5();
			for (int i = 0; i < this.getListSize(); i++)
			{
				// Each item is cloned separately, so the copy shares no item objects with this
				// list.
				clone.addItem((CSummaryItem)(this[i].Clone()));
			}
			return clone;
		}
	}
}
