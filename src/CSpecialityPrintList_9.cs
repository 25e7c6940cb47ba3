/*
 * Holds the speciality print CSV as a CSummaryList whose set-row table has one entry: row 0 with a
 * set count of 1.
 */
namespace ZENROTIX.Summary.Summary
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// 特殊プリント情報CSVのリストクラスです。
	/// </summary>
	public class CSpecialityPrintList_9 : CSummaryList, ICloneable
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSpecialityPrintList_9()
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
		/// <returns>クローンオブジェクト</returns>
		public object Clone()
		{
			CSpecialityPrintList_9 clone = new CSpecialityPrintList_9();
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
