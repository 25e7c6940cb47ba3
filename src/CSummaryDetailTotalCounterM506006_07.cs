/*
 * Builds the display data for a total-counter summary screen from one CSV. SetCSVFilePath hands
 * the path to CTotalCSV, and MakeData then fills labels from CMSGINIFile messages and counts from
 * the CSV lists into string fields and tables that the read-only properties expose. Every list
 * query goes through one shared CSummaryItemExtraction whose current list is chosen by setItem, so
 * each step calls setItem before findItem, sum or the index-list calls. Counts are kept as text
 * that defaults to "0", and totals are formed by parsing that text back to numbers. Saving writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    class CSummaryDetailTotalCounterM506006_07 : CSummaryDetail
    {


        #region メンバー変数
        /// <summary>
        /// Holds the lists read from the CSV. It is filled only by SetCSVFilePath and read by every
        /// Set method.
        /// </summary>
        private CTotalCSV m_CTotalCSV;
        /// <summary>
        /// Shared extractor whose results depend on the list last passed to setItem. Any new query
        /// must set its own list first, because the previous caller may have left a narrower list
        /// in place.
        /// </summary>
        private CSummaryItemExtraction m_CSummaryItemExtraction;

        private string m_grpPaperTotal;
        private string[] m_lblgrpPaperTotal = new string[4];
        /// <summary>
        /// Slots 0 to 2 hold the three paper counts and slot 3 their total. A slot whose source
        /// list is empty keeps its "0" initialiser.
        /// </summary>
        private string[] m_txtgrpPaperTotal = new string[4] { "0", "0", "0", "0" };

        private string m_grpTotalImage;
        private string[] m_lblgrpTotalImage = new string[2];
        /// <summary>
        /// Two image counts, each built by GetSum over the media list.
        /// </summary>
        private string[] m_txtgrpTotalImage = new string[2] { "0", "0" };

        private string m_grpTotalMediaCopy;
        private string m_lblgrpTotalMediaCopy;
        private string m_txtgrpTotalMediaCopy = "0";

        private string m_lblTotalWriteType;
        private string m_clmWriteType;
        private string m_clmDisposeNum;
        /// <summary>
        /// Created in SetTotalWriteTypeData with three rows per product: a name row, then up to two
        /// count rows. Column 0 holds a label and column 1 a count.
        /// </summary>
        private string[,] m_listvTotalWriteType;

        private string m_lblTotalPrintDetails;
        private string[] m_cmbSelectDetails = new string[2];

        private string m_clmCH;
        private string m_clmInputMedia;
        private string m_clmC;
        private string m_clmP;
        private string m_clmH;
        /// <summary>
        /// Created in SetPrintCH_TotalPrintDetailsData, with one row per index and four columns: a
        /// name, then three summed counts.
        /// </summary>
        private string[,] m_lstvTotalDetails_PrintCh;
        /// <summary>
        /// One row per input media ID, with a name followed by three bucketed counts; rows from the
        /// seventeenth ID on are reordered when filled.
        /// </summary>
        private string[,] m_lstvTotalDetails_InputMedia;

        private string m_grpFilmDevelopmentNum;
        private string[] m_lblgrpFilmDevelopNum = new string[8];
        /// <summary>
        /// Up to eight development counts taken from the film development list. Any slot the list
        /// does not reach stays "0".
        /// </summary>
        private string[] m_txtgrpFilmDevelopNum = new string[8]
                                                {"0",
                                                "0",
                                                "0",
                                                "0",
                                                "0",
                                                "0",
                                                "0",
                                                "0"};

        private string m_btnFunction;
        private string m_btnReturn;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CSummaryDetailTotalCounterM506006_07()
        {
            // Only the objects are created here. No CSV is read until SetCSVFilePath runs.
            m_CTotalCSV = new CTotalCSV();
            m_CSummaryItemExtraction = new CSummaryItemExtraction();
        }

        /// <summary>
        /// csvファイルパスを設定する
        /// </summary>
        public void SetCSVFilePath(string strFilePath)
        {
            // The file is read immediately, so this call must come before MakeData.
            m_CTotalCSV.readCSV(strFilePath);
        }

        /// <summary>
        /// 集計したデータを入力する
        /// </summary>
        public void MakeData()
        {
            // Each step sets the shared extractor's list itself, so the steps do not depend on one
            // another's leftover state. Calling MakeData before a CSV is loaded leaves the reads
            // to whatever CTotalCSV holds by default.
            SetGrpPaperTotalData();
            SetGrpTotalImageData();
            SetGrpTotalMediaCopyData();
            SetTotalWriteTypeData();
            SetlstvTotalPrintDetailsData();
            SetGrpFilmDevelopmentNumData();
        }

        /// <summary>
        /// 製品全体情報:用紙全体の合計
        /// </summary>
        private void SetGrpPaperTotalData()
        {
            //フレーム情報
            m_grpPaperTotal = CMSGINIFile.getMessage(3835);
            m_lblgrpPaperTotal[0] = CMSGINIFile.getMessage(2278);
            m_lblgrpPaperTotal[1] = CMSGINIFile.getMessage(2279);
            m_lblgrpPaperTotal[2] = CMSGINIFile.getMessage(3850);
            m_lblgrpPaperTotal[3] = CMSGINIFile.getMessage(3838);

            //ペーパーカウンタのプリント枚数
            long lngtxtgrpPaperTotal0;

            // When the list is empty, the count keeps its "0" default rather than being summed.
            if (m_CTotalCSV.CPrintList_1.getListSize() != 0)
            {
                m_CSummaryItemExtraction.setItem(m_CTotalCSV.CPrintList_1.ListSumaryItem);
                // Sums the selected print list with argument 9. The long result is stored as text.
                m_CSummaryItemExtraction.sum(9, out lngtxtgrpPaperTotal0);
                m_txtgrpPaperTotal[0] = lngtxtgrpPaperTotal0.ToString();
            }

            //ペーパーカウンタのインデックスプリント枚数
            long lngtxtgrpPaperTotal1;
            if (m_CTotalCSV.CIndexList_2.getListSize() != 0)
            {
                m_CSummaryItemExtraction.setItem(m_CTotalCSV.CIndexList_2.ListSumaryItem);
                m_CSummaryItemExtraction.sum(6, out lngtxtgrpPaperTotal1);
                m_txtgrpPaperTotal[1] = lngtxtgrpPaperTotal1.ToString();
            }

            //ペーパーカウンタのスペシャリティプリント枚数
            if (m_CTotalCSV.CSpecialityPrintList_9.getListSize() != 0)
            {
                // The third field of the first speciality row is copied as text, unparsed, so
                // non-numeric text here surfaces later in the total.
                m_txtgrpPaperTotal[2] = m_CTotalCSV.CSpecialityPrintList_9[0][2];
            }

            //製品合計
            long lngtxtgrpPaperTotal3 = 0;
            try
            {
                for (int i = 0; i < 3; i++)
                {
                    // Each slot is parsed as int. The first slot that is not an integer, or that
                    // exceeds Int32 range, throws and ends the loop. For example, "120", "30", "x"
                    // gives 150.
                    lngtxtgrpPaperTotal3 = lngtxtgrpPaperTotal3 + int.Parse(m_txtgrpPaperTotal[i]);
                }

            }
            catch
            {
                lngtxtgrpPaperTotal3 = lngtxtgrpPaperTotal3;
            }
            // The total holds whatever had accumulated when the loop stopped.
            m_txtgrpPaperTotal[3] = lngtxtgrpPaperTotal3.ToString();
        }

        /// <summary>
        /// 製品全体情報:画像データの合計
        /// </summary>
        private void SetGrpTotalImageData()
        {
            //フレーム情報
            m_grpTotalImage = CMSGINIFile.getMessage(2280);
            m_lblgrpTotalImage[0] = CMSGINIFile.getMessage(3098);
            m_lblgrpTotalImage[1] = CMSGINIFile.getMessage(3099);

            //ペーパーカウンタ・メディアのプリントコマ数
            int type = 1;
            long lngtxtgrpTotalImage0 = 0;
            // Types 1 to 3 are filtered on field 5 and summed from column 8 starting at index 2.
            // Type 1 uses a stride of 6 and types 2 and 3 a stride of 10.
            for (type = 1; type < 4; type++)//白黒フィルム・カラーフィルム・DPFメディア
            {
                if (type == 1)
                {
                    // For type 1, GetSum picks filtered indices 2, 8, 14 and so on, passing 3, 9,
                    // 15 as the row argument to sum.
                    lngtxtgrpTotalImage0 = lngtxtgrpTotalImage0 + GetSum(m_CTotalCSV.CMediaList_3.ListSumaryItem, type, 5, 8, 6, 2);
                }
                else if (type == 2 || type == 3)
                {
                    lngtxtgrpTotalImage0 = lngtxtgrpTotalImage0 + GetSum(m_CTotalCSV.CMediaList_3.ListSumaryItem, type, 5, 8, 10, 2);
                }
            }
            m_txtgrpTotalImage[0] = lngtxtgrpTotalImage0.ToString();

            //ペーパーカウンタ・メディアの2Lプリント数
            long lngtxtgrpTotalImage1 = 0;
            // Same filter and strides as above, but starting at index 4. For type 2 that picks
            // indices 4, 14, 24 and so on.
            for (int i = 1; i < 4; i++)
            {
                if (i == 1)
                {
                    lngtxtgrpTotalImage1 = lngtxtgrpTotalImage1 + GetSum(m_CTotalCSV.CMediaList_3.ListSumaryItem, i, 5, 8, 6, 4);
                }
                else if (i == 2 || i == 3)
                {
                    lngtxtgrpTotalImage1 = lngtxtgrpTotalImage1 + GetSum(m_CTotalCSV.CMediaList_3.ListSumaryItem, i, 5, 8, 10, 4);
                }
            }

            m_txtgrpTotalImage[1] = lngtxtgrpTotalImage1.ToString();
        }

        /// <summary>
        /// メディアごとの集計結果の合計を返す
        /// </summary>
        private long GetSum(List<CSummaryItem> CSummaryList, int type, int typeRow, int column, int row, int startRow)
        {
            //指定したメディアのみ見る
            List<CSummaryItem> CSummaryListType = new List<CSummaryItem>();
            m_CSummaryItemExtraction.setItem(CSummaryList);
            // Keeps only the items whose typeRow field equals type as text, e.g. "2".
            m_CSummaryItemExtraction.findItem(typeRow, type.ToString(), out CSummaryListType);

            //合計値を合算
            m_CSummaryItemExtraction.setItem(CSummaryListType);
            long sum = 0;
            if (CSummaryListType.Count != 0)
            {
                for (int i = 0; i < CSummaryListType.Count; i++)
                {
                    // An item is used when its position in the filtered list, taken modulo row,
                    // equals startRow. row must be nonzero, and every caller passes 4, 6 or 10.
                    // With row 10 and startRow 2, positions 2, 12 and 22 are used.
                    if (i % row == startRow)
                    {
                        long sumWork;
                        // The one-based position i + 1 is passed with the fixed argument 2, and
                        // each partial sum is added to the running total.
                        m_CSummaryItemExtraction.sum(column, (i + 1), 2, out sumWork);
                        sum += sumWork;
                    }
                }
            }

            // Returns 0 when no item matches the type.
            return sum;
        }

        /// <summary>
        /// 製品全体情報:メディアコピー数の合計
        /// </summary>
        private void SetGrpTotalMediaCopyData()
        {
            m_grpTotalMediaCopy = CMSGINIFile.getMessage(10161);
            m_lblgrpTotalMediaCopy = CMSGINIFile.getMessage(3098);

            //コピーカウンタ・メディアの総コマ数
            long lngtxtgrpTotalMediaCopy;
            // Filters the copy list on field 4 equal to "1", then sums column 7 at positions 2, 6,
            // 10 and so on.
            lngtxtgrpTotalMediaCopy = GetSum(m_CTotalCSV.CMediaCopyList_4.ListSumaryItem, 1, 4, 7, 4, 2);

            m_txtgrpTotalMediaCopy = lngtxtgrpTotalMediaCopy.ToString();
        }


        /// <summary>
        /// 製品別詳細枚数内訳:書込み・廃棄枚数
        /// </summary>
        private void SetTotalWriteTypeData()
        {
            m_lblTotalWriteType = CMSGINIFile.getMessage(6396);
            m_clmWriteType = CMSGINIFile.getMessage(41333);
            m_clmDisposeNum = CMSGINIFile.getMessage(2250);

            //書込み・廃棄情報を書き込む
            List<CSummaryItem> CSummaryList = new List<CSummaryItem>();
            m_CSummaryItemExtraction.setItem(m_CTotalCSV.CWritingTypeList_7.ListSumaryItem);
            List<string> strList = new List<string>();
            // Collects the distinct values at field 2, then orders them numerically.
            m_CSummaryItemExtraction.getIndexListAvoidOverlap(2, out strList);
            AscendingSort_List(ref strList);

            // Three rows per product. For products "1" and "3", rows 0 to 2 belong to "1" and rows
            // 3 to 5 to "3".
            m_listvTotalWriteType = new string[strList.Count * 3, 2];
            for (int i = 0; i < strList.Count; i++)
            {
                //製品を検索
                m_CSummaryItemExtraction.findItem(2, strList[i], out CSummaryList);

                //投入メディア名を入力
                m_listvTotalWriteType[i * 3, 0]
                    = ExtractListInfo(m_CTotalCSV.writingTypeList_s8.ListSumaryItem, strList[i]);

                //書き込み枚数、廃棄枚数を入力
                for (int j = 1; j < CSummaryList.Count + 1; j++)
                {
                    // Within a product, odd rows get message 6402 and even rows message 6403,
                    // matching the order of the matching CSV rows.
                    if (j % 2 == 1)//書込み
                    {
                        m_listvTotalWriteType[j + i * 3, 0] = CMSGINIFile.getMessage(6402);
                    }
                    else//廃棄
                    {
                        m_listvTotalWriteType[j + i * 3, 0] = CMSGINIFile.getMessage(6403);
                    }

                    // The layout fits at most two matching rows per product. A third would
                    // overwrite the next product's name row.
                    m_listvTotalWriteType[j + i * 3, 1] = CSummaryList[j - 1][4];
                }
            }
        }


        /// <summary>
        /// 製品別詳細枚数内訳:印画紙別/投入メディア別枚数
        /// </summary>
        private void SetlstvTotalPrintDetailsData()
        {
            //ヘッダー
            m_lblTotalPrintDetails = CMSGINIFile.getMessage(3262);
            m_cmbSelectDetails[0] = CMSGINIFile.getMessage(3432);
            m_cmbSelectDetails[1] = CMSGINIFile.getMessage(3433);

            //タイトル
            m_clmCH = CMSGINIFile.getMessage(5594);
            m_clmInputMedia = CMSGINIFile.getMessage(3433);
            m_clmC = CMSGINIFile.getMessage(3451);
            m_clmP = CMSGINIFile.getMessage(8710);
            m_clmH = CMSGINIFile.getMessage(2245);

            //印画紙別情報を書き込む
            SetPrintCH_TotalPrintDetailsData();

            //投入メディア別情報を書き込む
            SetInputMedia_TotalPrintDetailsData();
        }

        /// <summary>
        /// 製品別詳細枚数内訳:印画紙別
        /// </summary>
        private void SetPrintCH_TotalPrintDetailsData()
        {
            //印画紙入力部にいれているインデックスを昇順で取得
            List<string> strListIndex = new List<string>();
            m_CSummaryItemExtraction.setItem(m_CTotalCSV.CPrintList_1.ListSumaryItem);
            // The index values come from the field given by the print list's second row info, plus
            // one.
            m_CSummaryItemExtraction.getIndexList(m_CTotalCSV.CPrintList_1.getSetRowInfo()[1].row + 1, out strListIndex);

            List<CSummaryItem> CSummaryList_1 = new List<CSummaryItem>();
            List<CSummaryItem> CSummaryList_2 = new List<CSummaryItem>();
            List<string> strListCH = new List<string>();
            m_CSummaryItemExtraction.getIndexListAvoidOverlap(5, out strListCH);
            // The distinct channel values at field 5 decide which counts are added per index.
            AscendingSort_List(ref strListCH);

            m_lstvTotalDetails_PrintCh = new string[strListIndex.Count, 4];
            //メーカー/印画紙名
            for (int i = 0; i < strListIndex.Count;i++ )
            {
                m_CSummaryItemExtraction.setItem(m_CTotalCSV.CPrintList_1.ListSumaryItem);
                m_CSummaryItemExtraction.findItem(2, strListIndex[i], out CSummaryList_1);
                // At least one item must match the index, because the name is read from the first
                // match's fields 1 and 2.
                m_lstvTotalDetails_PrintCh[i, 0] = CSummaryList_1[0][1] + " " + CSummaryList_1[0][2];

                //枚数の合算
                for (int j = 0; j < strListCH.Count; j++)
                {
                    // The list is set again on each pass, because the sum below switches the
                    // extractor to CSummaryList_2.
                    m_CSummaryItemExtraction.setItem(CSummaryList_1);
                    m_CSummaryItemExtraction.findItem(5, strListCH[j], out CSummaryList_2);
                    if (CSummaryList_2.Count != 0)
                    {
                        m_CSummaryItemExtraction.setItem(CSummaryList_2);
                        long lngSum;
                        m_CSummaryItemExtraction.sum(9, out lngSum);

                        // Channels 1 to 3 go straight to their own column. Channels 4 to 7 all go
                        // to column 1. Channels 8 and above go to column CH-7, so 8, 9 and 10 map
                        // to 1, 2 and 3. Channel 11 or higher would fall outside the 4-column row.
                        // When several channels share a column, their values are added, as in the
                        // input media table.
                        int CH = int.Parse(strListCH[j]);
                        int column;
                        if (CH <= 3)//通常CH
                        {
                            //順番どおりに入力する
                            column = CH;
                        }
                        else if (CH <= 7)//マスクCH
                        {
                            //マスクCHは1へ入力する
                            column = 1;
                        }
                        else//特殊CH
                        {
                            //特殊CHは1～3へ入力する
                            column = CH - 7;
                        }
                        // A column that has not been written yet is null, and the ?? "0" lets the
                        // first channel start from zero. Columns that no channel reaches stay
                        // null.
                        m_lstvTotalDetails_PrintCh[i, column] = (lngSum + long.Parse(m_lstvTotalDetails_PrintCh[i, column] ?? "0")).ToString();
                    }
                }
            }
        }



        /// <summary>
        /// 製品別詳細枚数内訳:投入メディア別
        /// </summary>
        private void SetInputMedia_TotalPrintDetailsData()
        {
            List<CSummaryItem> CSummaryList_1 = new List<CSummaryItem>();
            List<CSummaryItem> CSummaryList_2 = new List<CSummaryItem>();

            //投入メディアIDを取得する
            List<string> strList = new List<string>();
            m_CSummaryItemExtraction.setItem(m_CTotalCSV.CPrintList_1.ListSumaryItem);
            m_CSummaryItemExtraction.getIndexListAvoidOverlap(4, out strList);
            // Sorting also rewrites the IDs as plain integers, so lookups below use that
            // normalised text.
            AscendingSort_List(ref strList);

            m_lstvTotalDetails_InputMedia = new string[strList.Count, 4];
            //メディアごとの製品別枚数を入力する
            for (int i = 0; i < strList.Count; i++)
            {
                m_CSummaryItemExtraction.setItem(m_CTotalCSV.CPrintList_1.ListSumaryItem);
                m_CSummaryItemExtraction.findItem(4, strList[i], out CSummaryList_1);

                // The Count check skips the row fill for an ID with no matching items, leaving
                // that row null.
                if (CSummaryList_1.Count != 0)
                {
                    //製品名取得
                    List<string> strList2 = new List<string>();
                    // The product IDs at field 5 are collected and sorted, and the Count check
                    // below skips any ID with no rows for this medium.
                    m_CSummaryItemExtraction.getIndexListAvoidOverlap(5, out strList2);
                    AscendingSort_List(ref strList2);

                    // Three buckets that become columns 1 to 3 of this medium's row.
                    long[] lngSum = new long[3]{0,
                                                0,
                                                0};
                    //枚数を取得する
                    for (int j = 0; j < strList2.Count; j++)
                    {
                        m_CSummaryItemExtraction.setItem(CSummaryList_1);
                        m_CSummaryItemExtraction.findItem(5, strList2[j], out CSummaryList_2);
                        if (CSummaryList_2.Count != 0)
                        {
                            m_CSummaryItemExtraction.setItem(CSummaryList_2);
                            long lngSum2;
                            m_CSummaryItemExtraction.sum(9, out lngSum2);
                            //製品ごとに製品枚数を足しこみ
                            try
                            {
                                // IDs 1 and 4 to 8 go to bucket 0, IDs 2 and 9 to bucket 1, and
                                // IDs 3 and 10 to bucket 2. Other IDs are dropped. This matches
                                // the channel-to-column mapping of the paper table.
                                if (int.Parse(strList2[j]) == 1
                                    || int.Parse(strList2[j]) == 4
                                    || int.Parse(strList2[j]) == 5
                                    || int.Parse(strList2[j]) == 6
                                    || int.Parse(strList2[j]) == 7
                                    || int.Parse(strList2[j]) == 8)
                                {
                                    lngSum[0] += lngSum2;
                                }
                                else if (int.Parse(strList2[j]) == 2
                                        || int.Parse(strList2[j]) == 9)
                                {
                                    lngSum[1] += lngSum2;
                                }
                                else if (int.Parse(strList2[j]) == 3
                                        || int.Parse(strList2[j]) == 10)
                                {
                                    lngSum[2] += lngSum2;

                                }
                            }
                            catch
                            {
                                // A non-numeric ID throws before any addition, so the buckets keep
                                // their earlier values.
                                for (int k = 0; k < 3; k++)
                                {
                                    lngSum[k] = lngSum[k];
                                }
                            }
                        }
                    }

                    //枚数を入力
                    for (int j = 1; j < 4; j++)
                    {
                        //メディア名
                        string strinfo = ExtractListInfo(m_CTotalCSV.inputMediaList_s1.ListSumaryItem, CSummaryList_1[0][3]);
                        // The first sixteen IDs keep their index, the seventeenth moves to the
                        // last row, and later ones shift up one. With 18 IDs, index 16 goes to row
                        // 17 and index 17 to row 16.
                        if (i < 16)
                        {
                            m_lstvTotalDetails_InputMedia[i, 0] = strinfo;
                            m_lstvTotalDetails_InputMedia[i, j] = lngSum[j - 1].ToString();
                        }
                        else if (i == 16)
                        {
                            m_lstvTotalDetails_InputMedia[strList.Count - 1, 0] = strinfo;
                            m_lstvTotalDetails_InputMedia[strList.Count - 1, j] = lngSum[j - 1].ToString();
                        }
                        else if (i > 16)
                        {
                            m_lstvTotalDetails_InputMedia[i - 1, 0] = strinfo;
                            m_lstvTotalDetails_InputMedia[i - 1, j] = lngSum[j - 1].ToString();
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 現像本数集計:ラボ稼動情報
        /// </summary>
        private void SetGrpFilmDevelopmentNumData()
        {

            //タイトル
            m_grpFilmDevelopmentNum = CMSGINIFile.getMessage(5279);
            m_lblgrpFilmDevelopNum[0] = CMSGINIFile.getMessage(41323);
            m_lblgrpFilmDevelopNum[1] = CMSGINIFile.getMessage(41324);
            m_lblgrpFilmDevelopNum[2] = CMSGINIFile.getMessage(41325);
            m_lblgrpFilmDevelopNum[3] = CMSGINIFile.getMessage(41326);
            m_lblgrpFilmDevelopNum[4] = CMSGINIFile.getMessage(41327);
            m_lblgrpFilmDevelopNum[5] = CMSGINIFile.getMessage(41328);
            m_lblgrpFilmDevelopNum[6] = CMSGINIFile.getMessage(41329);
            m_lblgrpFilmDevelopNum[7] = CMSGINIFile.getMessage(3019);

            //数値
            for (int i = 0; i < m_CTotalCSV.CFilmDevelopmentList_8.getListSize(); i++)
            {
                // The list may hold at most eight rows. A ninth would index past the array's end.
                m_txtgrpFilmDevelopNum[i] = m_CTotalCSV.CFilmDevelopmentList_8[i][2];
            }

            //ボタン名
            m_btnFunction = CMSGINIFile.getMessage(2736);
            // The button captions are set here, so they stay null until MakeData has run.
            m_btnReturn = CMSGINIFile.getMessage(20125);
        }

        /// <summary>
        /// リストを昇順に並び変える
        /// </summary>
        private bool AscendingSort_List(ref List<string> strList)
        {
            bool bRe;
            try
            {
                //リスト精製
                List<int> intList = new List<int>();
                for (int i = 0; i < strList.Count; i++)
                {
                    // If any entry fails to parse, the exception comes before Clear, so the list
                    // is left unchanged and in its original order.
                    intList.Add(int.Parse(strList[i]));
                }

                //リストソート→格納
                intList.Sort();
                strList.Clear();
                for (int i = 0; i < intList.Count; i++)
                {
                    // Entries come back in integer form, so "03" becomes "3".
                    strList.Add(intList[i].ToString());
                }
                bRe = true;
            }
            catch
            {
                bRe = false;
            }
            // True when sorted, false when the list was left as it was.
            return bRe;
        }

        /// <summary>
        /// 製品IDから製品情報を抽出
        /// </summary>
        private string ExtractListInfo(List<CSummaryItem> CSummaryItemList, string strInfo1)
        {
            string strInfo;
            List<CSummaryItem> CSummaryItemListWork = new List<CSummaryItem>();
            // A local extractor is used so that the shared one keeps the list its caller is
            // iterating over.
            CSummaryItemExtraction CSummaryItemExtraction = new CSummaryItemExtraction();

            try
            {
                //製品検索
                CSummaryItemExtraction.setItem(CSummaryItemList);
                CSummaryItemExtraction.findItem(2, strInfo1, out CSummaryItemListWork);
                if (CSummaryItemListWork.Count == 0)
                {
                    strInfo = "";
                    return strInfo;
                }
                // Takes field 2 of the first item whose field 2 equals strInfo1. It returns an
                // empty string on no match or on any exception.
                strInfo = CSummaryItemListWork[0][2];
            }
            catch
            {
                strInfo = "";
            }
            return strInfo;
        }
        #region プロパティ

        /// <summary>
        /// プロパティ:現像本数のフィルム種類数
        /// </summary>
        public int getCFilmDevelopmentList_8Size()
        {
            // Tells how many of the eight development slots were filled from the CSV.
            return (int)m_CTotalCSV.CFilmDevelopmentList_8.getListSize();
        }

        /// <summary>
        /// プロパティ:フレーム情報
        /// </summary>
        public string grpPaperTotal
        {
            get { return m_grpPaperTotal; }
        }

        /// <summary>
        /// Array properties return the field arrays themselves, so a change made by the caller
        /// alters this object's data.
        /// </summary>
        public string[] lblgrpPaperTotal
        {
            get { return m_lblgrpPaperTotal; }
        }

        public string[] txtgrpPaperTotal
        {
            get { return m_txtgrpPaperTotal; }
        }

        public string grpTotalImage
        {
            get { return m_grpTotalImage; }
        }

        public string[] lblgrpTotalImage
        {
            get { return m_lblgrpTotalImage; }
        }

        public string[] txtgrpTotalImage
        {
            get { return m_txtgrpTotalImage; }
        }

        public string grpTotalMediaCopy
        {
            get { return m_grpTotalMediaCopy; }
        }

        public string lblgrpTotalMediaCopy
        {
            get { return m_lblgrpTotalMediaCopy; }
        }

        public string txtgrpTotalMediaCopy
        {
            get { return m_txtgrpTotalMediaCopy; }
        }

        public string lblTotalWriteType
        {
            get { return m_lblTotalWriteType; }
        }

        public string clmWriteType
        {
            get { return m_clmWriteType; }
        }

        public string clmDisposeNum
        {
            get { return m_clmDisposeNum; }
        }

        /// <summary>
        /// Null until MakeData has run. Its size depends on the CSV content.
        /// </summary>
        public string[,] listvTotalWriteType
        {
            get { return m_listvTotalWriteType; }
        }

        public string lblTotalPrintDetails
        {
            get { return m_lblTotalPrintDetails; }
        }

        public string[] cmbSelectDetails
        {
            get { return m_cmbSelectDetails; }
        }

        public string clmCH
        {
            get { return m_clmCH; }
        }

        public string clmInputMedia
        {
            get { return m_clmInputMedia; }
        }

        public string clmC
        {
            get { return m_clmC; }
        }

        public string clmP
        {
            get { return m_clmP; }
        }

        public string clmH
        {
            get { return m_clmH; }
        }

        /// <summary>
        /// Null until MakeData has run. Unreached count cells are null rather than "0".
        /// </summary>
        public string[,] lstvTotalDetails_PrintCh
        {
            get { return m_lstvTotalDetails_PrintCh; }
        }

        public string[,] lstvTotalDetails_InputMedia
        {
            get { return m_lstvTotalDetails_InputMedia; }
        }

        public string grpFilmDevelopmentNum
        {
            get { return m_grpFilmDevelopmentNum; }
        }

        public string[] lblgrpFilmDevelopNum
        {
            get { return m_lblgrpFilmDevelopNum; }
        }

        public string[] txtgrpFilmDevelopNum
        {
            get { return m_txtgrpFilmDevelopNum; }
        }

        /// <summary>
        /// Both caption properties are filled by SetGrpFilmDevelopmentNumData.
        /// </summary>
        public string btnFunction
        {
            get { return m_btnFunction; }
        }

        public string btnReturn
        {
            get { return m_btnReturn; }
        }
        #endregion

        /// <summary>
        /// ファイルにセーブする
        /// </summary>
        /// <param name="fileName"></param>
        public override void save(string fileName)
        {
            //何もしない
        }
    }
}
