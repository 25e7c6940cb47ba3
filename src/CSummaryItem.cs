/*
 * Holds one summary row as 12 string slots addressed by index. Reads outside 0 to 11 return an
 * empty string and writes there are ignored, so callers never get an index exception. Clone copies
 * every slot into a new item.
 */
using System;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// サマリーのアイテムクラス
    /// </summary>
    public class CSummaryItem : ICloneable
    {
        //アイテムに格納出来る最大値
        private const int MaxArray = 12;
        //アイテムの内容
        private String[] m_Item;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>アイテムの中身が無い状態で生成される。</remarks>
        public CSummaryItem()
        {
            m_Item = new String[MaxArray];
        }

        /// <summary>
        /// アイテムに格納出来る最大値取得
        /// </summary>
        /// <returns>アイテムに格納出来る最大値</returns>
        public int getArraySize()
        {
            return MaxArray;
        }

        /// <summary>
        /// アイテムの値取得/設定
        /// </summary>
        public String this[int index]
        {
            get
            {
                // Slots inside the range that were never set return null, not an empty string:
                // item[5] on a new item is null, while item[12] is "".
                if (0 <= index && index < MaxArray)
                {
                    return m_Item[index];
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (0 <= index && index < MaxArray)
                {
                    m_Item[index] = value;
                }
            }
        }

        #region ICloneable メンバ

        /// <summary>
        /// コピー生成
        /// </summary>
        /// <returns>生成したアイテム</returns>
        public Object Clone()
        {
            // Copies all 12 slots through the indexer; the strings are shared, which is harmless
            // since strings are immutable.
            CSummaryItem item = new CSummaryItem();
            for (int i = 0; i < getArraySize(); i++)
            {
                item[i] = this[i];
            }
            return item;
        }

        #endregion

    }
}
