using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 進行情報用ツリークラス
    /// </summary>
	class CSummaryTree
	{
        //サマリーリスト
		private CSummaryList m_list;
        //このクラスに格納されているツリー配列
        private List<CSummaryTree> m_CSummaryTree = new List<CSummaryTree>();

        /// <summary>
        /// サマリーリスト設定
        /// </summary>
        /// <param name="summarylist">サマリーリスト</param>
		public void setCSummaryList(CSummaryList summarylist)
		{
			m_list = summarylist;
		}

        /// <summary>
        /// サマリーリスト取得
        /// </summary>
        /// <returns>サマリーリスト</returns>
        public CSummaryList getCSummaryList()
		{
			return m_list;
		}

        /// <summary>
        /// ツリー格納
        /// </summary>
        /// <param name="csummarytree">格納するツリー</param>
        public void addChild(CSummaryTree csummarytree)
		{
			m_CSummaryTree.Add(csummarytree);
		}

        /// <summary>
        /// 格納されているツリー取得
        /// </summary>
        /// <param name="index">配列のインデックス</param>
        /// <returns></returns>
        public CSummaryTree this[int index]
		{
			// An empty list, an index that is too large or a negative index all return null
			// instead of throwing.
			get 
			{
				if (m_CSummaryTree.Count == 0)
				{
					return null;
				}

				if (index >= m_CSummaryTree.Count)
				{
					return null;
				}

				if (index < 0)
				{
					return null;
				}

				return m_CSummaryTree[index]; 
			}
		}

        /// <summary>
        /// 格納ツリー数取得
        /// </summary>
        /// <returns>ツリー数</returns>
        public long getChildCSummaryTreeCount()
		{
			// Widened to long; the count itself is always an int.
			return m_CSummaryTree.Count;
		}
	}
}
