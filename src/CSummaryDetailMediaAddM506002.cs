/*
 * Prepares data for an input media pricing screen from two summary lists. setBaseDataList supplies
 * the base rows and the media name rows. analysisInputMedia must run next: it uses the extractor's
 * value and index lists for column 2 to build an inputMediaData array, with names looked up in the
 * media list. makePriceData then takes the base rows whose column 2 equals a given media type and
 * copies their price, shipment and sales columns into a priceData array. The getters hand out
 * those arrays, and MSG holds the screen's labels, loaded once when the object is built.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 詳細クラス
    /// </summary>
    class CSummaryDetailMediaAddM506002 : CSummaryDetail
    {

        /// <summary>
        /// These view type codes are strings, the same type as inputMediaData.viewType.
        /// </summary>
        public const string VIEW_TYPE_FILM = "1";
        public const string VIEW_TYPE_MEDIA = "2";
        public const string VIEW_TYPE_OTHER = "3";

        /// <summary>
        /// エラー
        /// </summary>
        /// <remarks>
        /// 汎用的なエラーを返します。
        /// どのエラーがどういう状況で返されるかは、
        /// メソッド単位で記述します。
        /// </remarks>
        public enum error
        {
            /// <summary>
            /// analysisInputMedia returns BaseDataEmpty or OutOfRange, and makePriceData returns
            /// MakeDataFailure. OK is 0, and the later members follow as 1, 2 and 3.
            /// </summary>
            OK = 0,
            MakeDataFailure,
            BaseDataEmpty,
            OutOfRange
        }

        /// <summary>
        /// 文言
        /// </summary>
        public class MSG
        {
            /// <summary>
            /// The constructor fetches each label from CMSGINIFile by a fixed message id. The
            /// fields cannot be reassigned, though the lists can still be changed. List order
            /// follows the Add calls, giving 12 film types, 3 process types and 2 charge entries.
            /// </summary>
            public readonly string lblSelectInputMedia;
            public readonly List<string> lblFilmType;
            public readonly List<string> lblProcessType;
            public readonly List<string> lblCharge;
            public readonly string lblUnitPrice;
            public readonly string lblNumOfShipments;
            public readonly string lblSales;
            public readonly string lblBtnFunction;
            public readonly string lblBtnReturn;

            public MSG()
            {
                lblFilmType = new List<string>();
                lblProcessType = new List<string>();
                lblCharge = new List<string>();

                lblSelectInputMedia = CMSGINIFile.getMessage(3326);
                lblFilmType.Add(CMSGINIFile.getMessage(4397));
                lblFilmType.Add(CMSGINIFile.getMessage(4398));
                lblFilmType.Add(CMSGINIFile.getMessage(4399));
                lblFilmType.Add(CMSGINIFile.getMessage(4400));
                lblFilmType.Add(CMSGINIFile.getMessage(4401));
                lblFilmType.Add(CMSGINIFile.getMessage(4402));
                lblFilmType.Add(CMSGINIFile.getMessage(4403));
                lblFilmType.Add(CMSGINIFile.getMessage(4404));
                lblFilmType.Add(CMSGINIFile.getMessage(4405));
                lblFilmType.Add(CMSGINIFile.getMessage(4406));
                lblFilmType.Add(CMSGINIFile.getMessage(4407));
                lblFilmType.Add(CMSGINIFile.getMessage(4408));
                lblProcessType.Add(CMSGINIFile.getMessage(2246));
                lblProcessType.Add(CMSGINIFile.getMessage(3452));
                lblProcessType.Add(CMSGINIFile.getMessage(3451));
                lblCharge.Add(CMSGINIFile.getMessage(2253));
                lblCharge.Add(CMSGINIFile.getMessage(2254));
                lblUnitPrice = CMSGINIFile.getMessage(2256);
                lblNumOfShipments = CMSGINIFile.getMessage(3244);
                lblSales = CMSGINIFile.getMessage(2251);
                lblBtnFunction = CMSGINIFile.getMessage(2736);
                lblBtnReturn = CMSGINIFile.getMessage(20125);
            }
        }

        /// <summary>
        /// 入力媒体データ
        /// </summary>
        public struct inputMediaData
        {
            /// <summary>
            /// type is the column 2 value from base data; name is the matching media list column 2
            /// value, or an empty string; viewType is column 2 of the base row at the extractor's
            /// index.
            /// </summary>
            public string type;
            public string name;
            public string viewType;
        }

        /// <summary>
        /// 単価データ
        /// </summary>
        public struct priceData
        {
            /// <summary>
            /// All three stay as the strings read from base columns 3, 4 and 6; nothing is parsed
            /// or summed.
            /// </summary>
            public string price;
            public string numOfShipments;
            public string sales;
        }

        private MSG m_msg;
        /// <summary>
        /// Both lists start empty from the constructor and are replaced wholesale by
        /// setBaseDataList; the object keeps the caller's references, not copies.
        /// </summary>
        private CSummaryList m_baseDataList;
        private CSummaryList m_baseInputMediaList;
        /// <summary>
        /// Null until analysisInputMedia reaches its allocation; makePriceData refuses to run while
        /// it is null.
        /// </summary>
        private inputMediaData[] m_inputMediaData;
        /// <summary>
        /// Rebuilt on each makePriceData call and set back to null when that call fails.
        /// </summary>
        private priceData[] m_currentPriceData;

        /// <summary>
        /// セーブ
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        public override void save(string fileName)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// </remarks>
        public CSummaryDetailMediaAddM506002()
        {
            // With these empty lists, analysisInputMedia returns BaseDataEmpty if setBaseDataList
            // is never called.
            m_baseDataList = new CSummaryList();
            m_baseInputMediaList = new CSummaryList();
            m_msg = new MSG();
        }

        /// <summary>
        /// 基データリスト設定
        /// </summary>
        /// <param name="summaryList">基データリスト</param>
        public void setBaseDataList(CSummaryList dataList
                                  , CSummaryList inputMediaList)
        {
            m_baseDataList = dataList;
            m_baseInputMediaList = inputMediaList;
        }

        /// <summary>
        /// 入力媒体分析
        /// </summary>
        /// <returns></returns>
        public error analysisInputMedia()
        {
            // An empty base list stops here and leaves any earlier m_inputMediaData in place.
            if(m_baseDataList.ListSumaryItem.Count == 0)
            {
                return error.BaseDataEmpty;
            }

            List<string> mediaTypeList;
            List<int> indexList;
            CSummaryItemExtraction extraction;
            CSummaryItemExtraction.error ret;

            mediaTypeList = new List<string>();
            indexList = new List<int>();
            extraction = new CSummaryItemExtraction();
            ret = CSummaryItemExtraction.error.OK;

            try
            {
                // 抽出用インデックス取得
                extraction.setItem(m_baseDataList.ListSumaryItem);
                // getIndexList fills a value list and an index list for column 2; the loop below
                // reads both at the same position i.
                ret = extraction.getIndexList(2,       // 入力媒体種別名
                                              out mediaTypeList,
                                              out indexList);
                if (ret == CSummaryItemExtraction.error.OutOfRange)
                {
                    // Thrown so the catch below turns it into error.OutOfRange. This happens
                    // before the new array is created, so the previous m_inputMediaData survives.
                    throw new IndexOutOfRangeException();
                }

                int count = 0;
                // 入力媒体データ作成
                m_inputMediaData = new inputMediaData[mediaTypeList.Count];
                for (int i = 0; i < m_inputMediaData.Length; i++)
                {
                    m_inputMediaData[count].type = mediaTypeList[i];
                    // extractMediaName scans the media list again for every entry.
                    m_inputMediaData[count].name = extractMediaName(mediaTypeList[i]);
                    m_inputMediaData[count++].viewType = m_baseDataList[indexList[i]][2];
                }
            }
            catch (IndexOutOfRangeException)
            {
                return error.OutOfRange;
            }
            return error.OK;
        }

        /// <summary>
        /// Finds the first media list row whose column 1 equals mediaType and returns its column 2.
        /// Returns an empty string when no row matches or when any exception occurs during the
        /// scan.
        /// </summary>
        private string extractMediaName(string mediaType)
        {
            string name = "";
            try
            {
                for (int i = 0; i < m_baseInputMediaList.ListSumaryItem.Count; i++)
                {
                    if (m_baseInputMediaList[i][1] == mediaType)
                    {
                        name = m_baseInputMediaList[i][2];
                        break;
                    }
                }
            }
            catch (Exception)
            {
                name = "";
            }
            return name;
        }

        /// <summary>
        /// 単価データ作成
        /// </summary>
        /// <returns></returns>
        public error makePriceData(string mediaType)
        {
            // Requires a prior analysisInputMedia call; mediaType itself is not checked against
            // m_inputMediaData.
            if (m_inputMediaData == null)
            {
                return error.MakeDataFailure;
            }

            List<CSummaryItem> listItem;
            CSummaryItemExtraction extraction;
            CSummaryItemExtraction.error ret;
            
            listItem = new List<CSummaryItem>();
            extraction = new CSummaryItemExtraction();
            ret = CSummaryItemExtraction.error.OK;

            try
            {
                extraction.setItem(m_baseDataList.ListSumaryItem);
                // Collects the base rows whose column 2 equals mediaType. An OutOfRange result is
                // thrown and, unlike in analysisInputMedia, ends as MakeDataFailure.
                ret = extraction.findItem(2,        // 入力媒体種別名
                                           mediaType,
                                           out listItem);
                if (ret == CSummaryItemExtraction.error.OutOfRange)
                {
                    throw new IndexOutOfRangeException();
                }

                // 単価データ作成
                m_currentPriceData = new priceData[listItem.Count];
                for (int i = 0; i < listItem.Count; i++)
                {
                    m_currentPriceData[i].price = listItem[i][3];
                    m_currentPriceData[i].numOfShipments = listItem[i][4];
                    m_currentPriceData[i].sales = listItem[i][6];
                }
            }
            catch (Exception)
            {
                // Any failure clears the previous price data, so getPriceData returns null
                // afterwards.
                m_currentPriceData = null;
                return error.MakeDataFailure;
            }
            return error.OK;
        }

        /// <summary>
        /// 入力媒体データ取得
        /// </summary>
        /// <returns></returns>
        public inputMediaData[] getInputMediaData()
        {
            // Returns the stored array itself, so changes a caller makes to its elements change
            // this object's data; getPriceData behaves the same way.
            if (m_inputMediaData == null)
            {
                return null;
            }
            return m_inputMediaData;
        }

        /// <summary>
        /// 単価データ取得
        /// </summary>
        /// <returns></returns>
        public priceData[] getPriceData()
        {
            if (m_currentPriceData == null)
            {
                return null;
            }
            return m_currentPriceData;
        }

        /// <summary>
        /// 文言取得
        /// </summary>
        /// <returns></returns>
        public MSG getMsg
        {
            get
            {
                return m_msg;
            }
        }
    }
}
