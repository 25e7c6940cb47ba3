/*
 * Builds the detail table for one index of the index summary. setCSV supplies the summary rows and
 * the name list and must come first. getIndexList offers the index numbers the extraction returns
 * for column 2, each with its name. MakeInfomation turns one index's rows into labelled detail
 * rows, read through ROWS. Rows are used strictly in order: each format block takes the next four
 * summary rows and the media block the two after them, so the label order must match the CSV row
 * order.
 */
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// インデックス集計詳細（M506004）：インデックスごとに、フォーマット（135・110・120・240）の
    /// 同時プリント／焼き増し×料金1／料金2、メディアの料金1／料金2の単価・件数・売上を作る
    /// </summary>
    internal class CSummaryDetailIndexM506004 : CSummaryDetail
    {
        private CSummaryList m_indexList;
        private CSummaryList m_indexList_s3;
        private CSummaryItemExtraction m_CSummaryItemExtraction = new CSummaryItemExtraction();
        /// <summary>
        /// Supplies both the block titles and the row labels.
        /// </summary>
        private CSettingIndexM506104.MSG m_MSG = new CSettingIndexM506104.MSG();
        /// <summary>
        /// Cleared and refilled by each MakeInfomation call, so ROWS always returns this same list
        /// object.
        /// </summary>
        private List<detailRow> m_rows = new List<detailRow>();

        /// <summary>
        /// 表示する1行（見出し行は label のみ）
        /// </summary>
        public class detailRow
        {
            public string label;
            public string price;
            public string number;
            public string sales;
        }

        /// <summary>
        /// ファイルにセーブする
        /// </summary>
        public override void save(string fileName)
        {
            //何もしない
        }

        /// <summary>
        /// インデックス集計（セクション2）とインデックス名（S3）を設定する
        /// </summary>
        public void setCSV(CSummaryList indexList, CSummaryList indexList_s3)
        {
            m_indexList = indexList;
            m_indexList_s3 = indexList_s3;
        }

        /// <summary>
        /// インデックス一覧（番号と、S3の名称）
        /// </summary>
        public List<CSettingIndexM506104.selectListInfo> getIndexList()
        {
            List<CSettingIndexM506104.selectListInfo> result = new List<CSettingIndexM506104.selectListInfo>();
            List<string> numbers;
            // The extraction object is shared, so it is given the full index list again before
            // each query.
            m_CSummaryItemExtraction.setItem(m_indexList.ListSumaryItem);
            m_CSummaryItemExtraction.getIndexList(2, out numbers);

            foreach (string number in numbers)
            {
                CSettingIndexM506104.selectListInfo info = new CSettingIndexM506104.selectListInfo();
                info.Number = number;
                info.Name = findName(m_indexList_s3, number);
                result.Add(info);
            }
            return result;
        }

        /// <summary>
        /// 選択されたインデックスの行を作る。行は4行ずつのフォーマット（通常タイプのみ240あり）、
        /// 最後にメディアの2行。単価は3列目、件数は5列目、売上は6列目（0始まり）
        /// </summary>
        public void MakeInfomation(CSettingIndexM506104.selectListInfo info)
        {
            m_rows.Clear();
            List<CSummaryItem> items;
            m_CSummaryItemExtraction.setItem(m_indexList.ListSumaryItem);
            m_CSummaryItemExtraction.findItem(2, info.Number, out items);

            List<string> formats = new List<string>() { m_MSG.STR_135_INDEX_2298, m_MSG.STR_110_INDEX_3524, m_MSG.STR_120_INDEX_2301 };
            // Column 2 of the first row is parsed as a number. A value of 0 or 1 adds the 240
            // block, which gives 4×4+2 = 18 data rows; any other value gives 3×4+2 = 14.
            if (int.Parse(items[0][2]) <= 1)
            {
                formats.Add(m_MSG.STR_240_INDEX_2300);
            }
            // Counts only the summary rows used, not the title rows added to m_rows.
            int row = 0;
            foreach (string format in formats)
            {
                addTitle(format);
                addRow(items, row++, m_MSG.STR_WHIT_PRINT_2318 + " " + m_MSG.STR_PRICE1_2253);
                addRow(items, row++, m_MSG.STR_WHIT_PRINT_2318 + " " + m_MSG.STR_PRICE2_2254);
                addRow(items, row++, m_MSG.STR_REPRINT_4430 + " " + m_MSG.STR_PRICE1_2253);
                addRow(items, row++, m_MSG.STR_REPRINT_4430 + " " + m_MSG.STR_PRICE2_2254);
            }
            addTitle(m_MSG.STR_MEDIA_INDEX_3525);
            addRow(items, row++, m_MSG.STR_PRICE1_2253);
            // The last media row needs no increment because nothing follows it.
            addRow(items, row, m_MSG.STR_PRICE2_2254);
        }

        private void addTitle(string title)
        {
            detailRow detail = new detailRow();
            detail.label = title;
            m_rows.Add(detail);
        }

        private void addRow(List<CSummaryItem> items, int row, string label)
        {
            detailRow detail = new detailRow();
            // The four-space indent sets data rows apart from titles, which carry only a label and
            // leave price, number and sales null.
            detail.label = "    " + label;
            // Columns 3, 5 and 6 give the unit price, count and sales, copied as text without
            // formatting.
            detail.price = items[row][3];
            detail.number = items[row][5];
            detail.sales = items[row][6];
            m_rows.Add(detail);
        }

        /// <summary>
        /// 作った行
        /// </summary>
        public List<detailRow> ROWS
        {
            get { return m_rows; }
        }

        /// <summary>
        /// 表示メッセージ
        /// </summary>
        public CSettingIndexM506104.MSG strMSG
        {
            get { return m_MSG; }
        }
    }
}
