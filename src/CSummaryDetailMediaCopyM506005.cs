/*
 * Totals counts and sales for one copy type and media pair of the media-copy summary. setCSV
 * supplies the rows and the name list. getMediaCopyList lists each copy type from column 2 and,
 * within each type, each media from column 3. MakeInfomation adds up the chosen pair's rows into
 * NUMBER and SALES. The extraction helper is shared and is given fresh rows before every query.
 * Index 0 of both arrays is the basic charge and index 1 the media charge.
 */
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// メディアコピー集計詳細（M506005）：2列目・3列目の組ごとに、基本料金とメディア料金の
    /// 件数・売上を作る（行は2行ずつの組、組の先頭が"1"の組のみ、最初の組が基本料金）
    /// </summary>
    internal class CSummaryDetailMediaCopyM506005 : CSummaryDetail
    {
        private CSummaryList m_mediaCopyList;
        private CSummaryList m_mediaCopyList_s7;
        private CSummaryItemExtraction m_CSummaryItemExtraction = new CSummaryItemExtraction();
        /// <summary>
        /// Replaced rather than cleared on each MakeInfomation call.
        /// </summary>
        private long[] m_number = new long[2];
        private long[] m_sales = new long[2];

        /// <summary>
        /// 選択リスト情報
        /// </summary>
        public class selectListInfo
        {
            public string copyType;
            public string media;
            public string strSelectListInfo;
        }

        /// <summary>
        /// ファイルにセーブする
        /// </summary>
        public override void save(string fileName)
        {
            //何もしない
        }

        /// <summary>
        /// メディアコピー集計（セクション4）とメディアコピー名（S7）を設定する
        /// </summary>
        public void setCSV(CSummaryList mediaCopyList, CSummaryList mediaCopyList_s7)
        {
            m_mediaCopyList = mediaCopyList;
            m_mediaCopyList_s7 = mediaCopyList_s7;
        }

        /// <summary>
        /// 2列目・3列目の組の一覧（表示は「2列目-3列目のS7名称」）
        /// </summary>
        public List<selectListInfo> getMediaCopyList()
        {
            List<selectListInfo> result = new List<selectListInfo>();
            List<string> copyTypes;
            m_CSummaryItemExtraction.setItem(m_mediaCopyList.ListSumaryItem);
            m_CSummaryItemExtraction.getIndexList(2, out copyTypes);
            foreach (string copyType in copyTypes)
            {
                List<string> medias;
                // Passing null for media returns every row of the copy type, so a media used by
                // two copy types is listed once under each.
                m_CSummaryItemExtraction.setItem(getRows(copyType, null));
                m_CSummaryItemExtraction.getIndexList(3, out medias);
                foreach (string media in medias)
                {
                    selectListInfo info = new selectListInfo();
                    info.copyType = copyType;
                    info.media = media;
                    // Example: copy type "2" with a media whose S7 name is X is shown as "2-X".
                    info.strSelectListInfo = copyType + "-" + findName(m_mediaCopyList_s7, media);
                    result.Add(info);
                }
            }
            return result;
        }

        /// <summary>
        /// 選択された組の基本料金（最初の組）とメディア料金（以降の組）の件数（7列目）・売上（8列目）を合計する
        /// </summary>
        public void MakeInfomation(selectListInfo info)
        {
            // New arrays are created on each call, so a caller still holding the earlier NUMBER or
            // SALES array keeps the old totals.
            m_number = new long[2];
            m_sales = new long[2];
            List<CSummaryItem> rows = getRows(info.copyType, info.media);
            m_CSummaryItemExtraction.setItem(rows);
            // Rows are walked in pairs. A pair counts only when its first row has "1" in column 3.
            // The pair at k = 0 feeds the basic charge, and every later counted pair adds to the
            // media charge.
            for (int k = 0; k < rows.Count; k += 2)
            {
                if (rows[k][3] == "1")
                {
                    int charge = (k == 0) ? 0 : 1;
                    long sum;
                    // Column 7 gives the count and column 8 the sales. With k + 1 and 2 as the
                    // further arguments, the results are added, not assigned, so pairs 2–3 and 4–5
                    // both accumulate into index 1.
                    m_CSummaryItemExtraction.sum(7, k + 1, 2, out sum);
                    m_number[charge] += sum;
                    m_CSummaryItemExtraction.sum(8, k + 1, 2, out sum);
                    m_sales[charge] += sum;
                }
            }
        }

        private List<CSummaryItem> getRows(string copyType, string media)
        {
            List<CSummaryItem> rows;
            m_CSummaryItemExtraction.setItem(m_mediaCopyList.ListSumaryItem);
            // Narrows first by copy type in column 2, then, if a media is given, by media in
            // column 3.
            m_CSummaryItemExtraction.findItem(2, copyType, out rows);
            if (media != null)
            {
                m_CSummaryItemExtraction.setItem(rows);
                m_CSummaryItemExtraction.findItem(3, media, out rows);
            }
            return rows;
        }

        /// <summary>
        /// 件数（0：基本料金、1：メディア料金）
        /// </summary>
        public long[] NUMBER
        {
            get { return m_number; }
        }

        /// <summary>
        /// 売上（0：基本料金、1：メディア料金）
        /// </summary>
        public long[] SALES
        {
            get { return m_sales; }
        }
    }
}
