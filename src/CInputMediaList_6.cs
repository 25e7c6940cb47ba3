/*
 * Defines a summary list whose constructor sets up three row settings and whose Clone builds a new
 * list of the same kind. The copy gets its row settings from its own constructor, and a clone of
 * each item in this list is added to it in order.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// ビュアビリティサマリー専用入材リスト
    /// </summary>
    public class CInputMediaList_6 :CSummaryList ,ICloneable
    {
        /// <summary>
        /// 入材情報はを3行目と4行目を表示しない
        /// </summary>
        public CInputMediaList_6()
        {
            // A new list is assigned here and filled with exactly three entries: row indexes 0, 1
            // and 2, each with a setNum of 1.
            m_ListCSetRow = new List<CSummaryList.CSetRow>();

            CSummaryList.CSetRow setRow1 = new CSummaryList.CSetRow();
            CSummaryList.CSetRow setRow2 = new CSummaryList.CSetRow();
            CSummaryList.CSetRow setRow3 = new CSummaryList.CSetRow();

            setRow1.row = 0;
            setRow1.setNum = 1;

            setRow2.row = 1;
            setRow2.setNum = 1;

            setRow3.row = 2;
            setRow3.setNum = 1;

            m_ListCSetRow.Add(setRow1);
            m_ListCSetRow.Add(setRow2);
            m_ListCSetRow.Add(setRow3);

        }

        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public Object Clone()
        {
            //新たCInputMediaList_6作る
            CInputMediaList_6 OutCInputMediaList_6 = new CInputMediaList_6();

            //自分ListのCSummaryItemをクローン
            //クローンしたアイテムが新たリストに加入
            for (int itemCnt = 0; itemCnt < getListSize(); itemCnt++)
            {
                // The copy gets a clone of each item rather than the same reference. Indexes run
                // from 0 to getListSize() - 1, so item order is kept.
                OutCInputMediaList_6.addItem((CSummaryItem)this[itemCnt].Clone());
            }

            return (object)OutCInputMediaList_6;
        }
    }

}
