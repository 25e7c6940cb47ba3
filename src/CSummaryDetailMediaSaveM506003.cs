/*
 * Prepares the figures for a sales breakdown by service and media type from row lists of summary
 * data. setCSV must be called first to hand over the lists. getOutMedeiaList then pairs each
 * column-2 value of the main list with its column-3 values and labels them with names looked up in
 * the second list. MakeInfomation takes one such pair, adds up numbers from its rows into six
 * two-entry value arrays, and sets flags telling which blocks hold data. All filtering goes
 * through one shared CSummaryItemExtraction whose current row set each setItem call replaces, so
 * every query starts by resetting it to the full list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// CSummaryDetailMediaSaveM506003
    /// </summary>
    internal class CSummaryDetailMediaSaveM506003 : CSummaryDetail
    {
        /// <summary>
        /// Main row list. Columns 2, 3 and 4 hold the values used as service, media type and group
        /// keys; columns 5, 6 and 8 hold the numbers MakeInfomation reads.
        /// </summary>
        private CSummaryList m_cmedialist = null;
        /// <summary>
        /// Lookup rows whose column 1 is a media type code and column 2 its display name, as
        /// getOutMedeiaList reads them.
        /// </summary>
        private CSummaryList m_outmedialist_s5 = null;
        private CSummaryList m_outmediapricetypelist_s6 = null;
        /// <summary>
        /// Each price array has two value entries filled from consecutive rows of a group (rows 0
        /// and 1, 2 and 3, and so on); all stay null until initialize runs.
        /// </summary>
        private CSummaryDetailMediaSaveM506003.value[] m_basePrice = null;
        private CSummaryDetailMediaSaveM506003.value[] m_medeiaPrice = null;
        private CSummaryDetailMediaSaveM506003.value[] m_imagePrice = null;
        private CSummaryDetailMediaSaveM506003.value[] m_PCPrice = null;
        private CSummaryDetailMediaSaveM506003.value[] m_DVDPrice = null;
        private CSummaryDetailMediaSaveM506003.value[] m_VCDPrice = null;
        /// <summary>
        /// Set by MakeInfomation: DispType1 when the pair has any group, DispType2 or DispType3
        /// when any group's column 4 is 2 or 3.
        /// </summary>
        private bool m_DispType3 = false;
        private bool m_DispType2 = false;
        private bool m_DispType1 = false;
        /// <summary>
        /// A single extraction object is reused by every query, so each query depends on the item
        /// set the previous setItem left behind.
        /// </summary>
        private CSummaryItemExtraction m_CSummaryItemExtraction = null;
        private CSummaryDetailMediaSaveM506003.MSG m_MSG = null;

        /// <summary>
        /// CSummaryDetailMediaSaveM506003
        /// </summary>
        public CSummaryDetailMediaSaveM506003()
        {
            this.m_CSummaryItemExtraction = new CSummaryItemExtraction();
            // Message strings are fetched here, once per instance.
            this.m_MSG = new CSummaryDetailMediaSaveM506003.MSG();
        }

        /// <summary>
        /// 保存を処理する。
        /// </summary>
        /// <param name="fileName"></param>
        public override void save( string fileName )
        {
        }

        /// <summary>
        /// setCSV
        /// </summary>
        /// <param name="cmedialist"></param>
        /// <param name="outmedialist_s5"></param>
        /// <param name="outmediapricetypelist_s6"></param>
        public void setCSV( CSummaryList cmedialist, CSummaryList outmedialist_s5, CSummaryList outmediapricetypelist_s6 )
        {
            // The lists are stored by reference, with no copy and no check. Until this runs the
            // fields are null, and the other methods throw a NullReferenceException on their first
            // access to them.
            this.m_cmedialist = cmedialist;
            this.m_outmedialist_s5 = outmedialist_s5;
            this.m_outmediapricetypelist_s6 = outmediapricetypelist_s6;
        }

        /// <summary>
        /// getOutMedeiaList
        /// </summary>
        /// <returns></returns>
        public List<CSummaryDetailMediaSaveM506003.selectListInfo> getOutMedeiaList()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Dictionary.Add throws ArgumentException if two rows share a column-1 code, so codes
            // in this list must be unique.
            for (int i = 0; i < this.m_outmedialist_s5.getListSize(); i++)
            {
                dictionary.Add( this.m_outmedialist_s5[i][1], this.m_outmedialist_s5[i][2] );
            }
            List<CSummaryDetailMediaSaveM506003.selectListInfo> list = new List<CSummaryDetailMediaSaveM506003.selectListInfo>();
            // The outer loop goes over services and the inner one over that service's media types,
            // so the result is grouped by service in the order getIndexList returns.
            List<string> serviceList = this.getServiceList();
            for (int i = 0; i < serviceList.Count; i++)
            {
                List<string> mediaType = this.getMediaType( serviceList[i] );
                for ( int j = 0; j < mediaType.Count; j++ )
                {
                    CSummaryDetailMediaSaveM506003.selectListInfo selectListInfo = new CSummaryDetailMediaSaveM506003.selectListInfo();
                    selectListInfo.service = serviceList[i];
                    selectListInfo.medeiaType = mediaType[j];
                    // A media type that is not a whole number makes int.Parse throw a
                    // FormatException here, aborting the whole list.
                    int.Parse(mediaType[j]);
                    // A code missing from the lookup raises KeyNotFoundException, which is caught
                    // below so the entry still appears with an empty name.
                    try
                    {
                        // Example: service A with media type 1 and a lookup row mapping 1 to Photo
                        // gives the label "A  Photo", with two spaces.
                        selectListInfo.strSelectListInfo = serviceList[i] + "  " + dictionary[mediaType[j]];
                        selectListInfo.strMedeiaType = dictionary[mediaType[j]];
                    }
                    catch
                    {
                        // Unknown codes keep the service and two spaces, for example "A  ".
                        selectListInfo.strSelectListInfo = serviceList[i] + "  ";
                        selectListInfo.strMedeiaType = "";
                    }
                    list.Add(selectListInfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the column-2 values getIndexList reports over the full row list.
        /// </summary>
        private List<string> getServiceList()
        {
            this.m_CSummaryItemExtraction.setItem(this.m_cmedialist.ListSumaryItem);
            List<string> result;
            this.m_CSummaryItemExtraction.getIndexList(2, out result);
            return result;
        }

        /// <summary>
        /// Two-step narrowing: the rows findItem returns for this service in column 2 become the
        /// current set, and their column-3 values are returned.
        /// </summary>
        private List<string> getMediaType(string service)
        {
            this.m_CSummaryItemExtraction.setItem(this.m_cmedialist.ListSumaryItem);
            List<CSummaryItem> list;
            this.m_CSummaryItemExtraction.findItem(2, service, out list);
            this.m_CSummaryItemExtraction.setItem(list);
            List<string> result;
            this.m_CSummaryItemExtraction.getIndexList(3, out result);
            return result;
        }

        /// <summary>
        /// Narrows first by service (column 2), then by media type (column 3), and returns the
        /// column-4 group keys of what remains. MakeInfomation repeats these steps inline because
        /// it also needs the narrowed rows.
        /// </summary>
        private List<string> getMediaTypeList(string service, string mdeidatype)
        {
            this.m_CSummaryItemExtraction.setItem(this.m_cmedialist.ListSumaryItem);
            List<CSummaryItem> list;
            this.m_CSummaryItemExtraction.findItem(2, service, out list);
            this.m_CSummaryItemExtraction.setItem(list);
            this.m_CSummaryItemExtraction.findItem(3, mdeidatype, out list);
            this.m_CSummaryItemExtraction.setItem(list);
            List<string> result;
            this.m_CSummaryItemExtraction.getIndexList(4, out result);
            return result;
        }

        /// <summary>
        /// Fresh objects on every call, so totals from a previously selected pair never carry over
        /// into the next one.
        /// </summary>
        private void initialize()
        {
            this.m_basePrice = new CSummaryDetailMediaSaveM506003.value[2];
            this.m_basePrice[0] = new CSummaryDetailMediaSaveM506003.value();
            this.m_basePrice[1] = new CSummaryDetailMediaSaveM506003.value();
            this.m_medeiaPrice = new CSummaryDetailMediaSaveM506003.value[2];
            this.m_medeiaPrice[0] = new CSummaryDetailMediaSaveM506003.value();
            this.m_medeiaPrice[1] = new CSummaryDetailMediaSaveM506003.value();
            this.m_imagePrice = new CSummaryDetailMediaSaveM506003.value[2];
            this.m_imagePrice[0] = new CSummaryDetailMediaSaveM506003.value();
            this.m_imagePrice[1] = new CSummaryDetailMediaSaveM506003.value();
            this.m_PCPrice = new CSummaryDetailMediaSaveM506003.value[2];
            this.m_PCPrice[0] = new CSummaryDetailMediaSaveM506003.value();
            this.m_PCPrice[1] = new CSummaryDetailMediaSaveM506003.value();
            this.m_DVDPrice = new CSummaryDetailMediaSaveM506003.value[2];
            this.m_DVDPrice[0] = new CSummaryDetailMediaSaveM506003.value();
            this.m_DVDPrice[1] = new CSummaryDetailMediaSaveM506003.value();
            this.m_VCDPrice = new CSummaryDetailMediaSaveM506003.value[2];
            this.m_VCDPrice[0] = new CSummaryDetailMediaSaveM506003.value();
            this.m_VCDPrice[1] = new CSummaryDetailMediaSaveM506003.value();
            this.m_DispType3 = false;
            this.m_DispType2 = false;
            this.m_DispType1 = false;
        }

        /// <summary>
        /// MakeInfomation
        /// </summary>
        /// <param name="info"></param>
        public void MakeInfomation(CSummaryDetailMediaSaveM506003.selectListInfo info)
        {
            // Must follow setCSV. info.service and info.medeiaType are the raw keys from
            // getOutMedeiaList, not the display strings.
            this.initialize();
            this.m_CSummaryItemExtraction.setItem( this.m_cmedialist.ListSumaryItem );
            List<CSummaryItem> pairRows;
            this.m_CSummaryItemExtraction.findItem(2, info.service, out pairRows);
            this.m_CSummaryItemExtraction.setItem( pairRows );
            this.m_CSummaryItemExtraction.findItem(3, info.medeiaType, out pairRows);
            // pairRows now holds only the rows for this service and media type, and their column-4
            // values split them into groups.
            this.m_CSummaryItemExtraction.setItem( pairRows );
            List<string> groupKeys;
            this.m_CSummaryItemExtraction.getIndexList(4, out groupKeys);
            for ( int i = 0; i < groupKeys.Count; i++ )
            {
                // Set on every pass, so it ends true exactly when at least one group exists.
                this.m_DispType1 = true;
                // Restores the pair's rows as the search set before picking out this group's rows.
                this.m_CSummaryItemExtraction.setItem(pairRows);
                List<CSummaryItem> groupRows;
                this.m_CSummaryItemExtraction.findItem(4, groupKeys[i], out groupRows);
                // Each group is read by position. Rows 0 to 5 are always needed, and rows 6 to 9
                // when the type is 2 or 3, so a shorter group throws ArgumentOutOfRangeException
                // and a non-numeric cell throws FormatException. Column 5 overwrites the unit
                // cost, so the last group's value wins, while columns 6 and 8 are summed.
                this.m_basePrice[0].unitCost = int.Parse(groupRows[0][5]);
                // Example: two groups whose row 0 has 100, 3, 300 and then 120, 5, 600 in columns
                // 5, 6 and 8 leave basePrice[0] at unitCost 120, number 8, sales 900.
                this.m_basePrice[0].number = this.m_basePrice[0].number + int.Parse(groupRows[0][6]);
                this.m_basePrice[0].sales = this.m_basePrice[0].sales + int.Parse(groupRows[0][8]);
                this.m_basePrice[1].unitCost = int.Parse(groupRows[1][5]);
                this.m_basePrice[1].number = this.m_basePrice[1].number + int.Parse(groupRows[1][6]);
                this.m_basePrice[1].sales = this.m_basePrice[1].sales + int.Parse(groupRows[1][8]);
                this.m_medeiaPrice[0].unitCost = int.Parse(groupRows[2][5]);
                this.m_medeiaPrice[0].number = this.m_medeiaPrice[0].number + int.Parse(groupRows[2][6]);
                this.m_medeiaPrice[0].sales = this.m_medeiaPrice[0].sales + int.Parse(groupRows[2][8]);
                this.m_medeiaPrice[1].unitCost = int.Parse(groupRows[3][5]);
                this.m_medeiaPrice[1].number = this.m_medeiaPrice[1].number + int.Parse(groupRows[3][6]);
                this.m_medeiaPrice[1].sales = this.m_medeiaPrice[1].sales + int.Parse(groupRows[3][8]);
                this.m_imagePrice[0].unitCost = int.Parse(groupRows[4][5]);
                this.m_imagePrice[0].number = this.m_imagePrice[0].number + int.Parse(groupRows[4][6]);
                this.m_imagePrice[0].sales = this.m_imagePrice[0].sales + int.Parse(groupRows[4][8]);
                this.m_imagePrice[1].unitCost = int.Parse(groupRows[5][5]);
                this.m_imagePrice[1].number = this.m_imagePrice[1].number + int.Parse(groupRows[5][6]);
                this.m_imagePrice[1].sales = this.m_imagePrice[1].sales + int.Parse(groupRows[5][8]);
                // Type-2 groups put rows 8 and 9 into VCDPrice and type-3 groups put them into
                // DVDPrice. Both types fill PCPrice from rows 6 and 7, so a pair with groups of
                // both types sums PC figures across them.
                if (groupRows[0][4] == "2")
                {
                    this.m_DispType2 = true;
                    this.m_PCPrice[0].unitCost = int.Parse(groupRows[6][5]);
                    this.m_PCPrice[0].number = this.m_PCPrice[0].number + int.Parse(groupRows[6][6]);
                    this.m_PCPrice[0].sales = this.m_PCPrice[0].sales + int.Parse(groupRows[6][8]);
                    this.m_PCPrice[1].unitCost = int.Parse(groupRows[7][5]);
                    this.m_PCPrice[1].number = this.m_PCPrice[1].number + int.Parse(groupRows[7][6]);
                    this.m_PCPrice[1].sales = this.m_PCPrice[1].sales + int.Parse(groupRows[7][8]);
                    this.m_VCDPrice[0].unitCost = int.Parse(groupRows[8][5]);
                    this.m_VCDPrice[0].number = this.m_VCDPrice[0].number + int.Parse(groupRows[8][6]);
                    this.m_VCDPrice[0].sales = this.m_VCDPrice[0].sales + int.Parse(groupRows[8][8]);
                    this.m_VCDPrice[1].unitCost = int.Parse(groupRows[9][5]);
                    this.m_VCDPrice[1].number = this.m_VCDPrice[1].number + int.Parse(groupRows[9][6]);
                    this.m_VCDPrice[1].sales = this.m_VCDPrice[1].sales + int.Parse(groupRows[9][8]);
                }
                if (groupRows[0][4] == "3")
                {
                    // Nothing clears the flags inside the loop, so one type-3 group is enough to
                    // leave this true.
                    this.m_DispType3 = true;
                    this.m_PCPrice[0].unitCost = int.Parse(groupRows[6][5]);
                    this.m_PCPrice[0].number = this.m_PCPrice[0].number + int.Parse(groupRows[6][6]);
                    this.m_PCPrice[0].sales = this.m_PCPrice[0].sales + int.Parse(groupRows[6][8]);
                    this.m_PCPrice[1].unitCost = int.Parse(groupRows[7][5]);
                    this.m_PCPrice[1].number = this.m_PCPrice[1].number + int.Parse(groupRows[7][6]);
                    this.m_PCPrice[1].sales = this.m_PCPrice[1].sales + int.Parse(groupRows[7][8]);
                    this.m_DVDPrice[0].unitCost = int.Parse(groupRows[8][5]);
                    this.m_DVDPrice[0].number = this.m_DVDPrice[0].number + int.Parse(groupRows[8][6]);
                    this.m_DVDPrice[0].sales = this.m_DVDPrice[0].sales + int.Parse(groupRows[8][8]);
                    this.m_DVDPrice[1].unitCost = int.Parse(groupRows[9][5]);
                    this.m_DVDPrice[1].number = this.m_DVDPrice[1].number + int.Parse(groupRows[9][6]);
                    this.m_DVDPrice[1].sales = this.m_DVDPrice[1].sales + int.Parse(groupRows[9][8]);
                }
            }
        }

        /// <summary>
        /// IsDispType1
        /// </summary>
        /// <returns></returns>
        public bool IsDispType1()
        {
            // Meaningful only after MakeInfomation; initialize clears all three flags at its
            // start.
            return this.m_DispType1;
        }

        /// <summary>
        /// IsDispType2
        /// </summary>
        /// <returns></returns>
        public bool IsDispType2()
        {
            // True when any group of the last selected pair had type 2.
            return this.m_DispType2;
        }

        /// <summary>
        /// IsDispType3
        /// </summary>
        /// <returns></returns>
        public bool IsDispType3()
        {
            return this.m_DispType3;
        }

        /// <summary>
        /// basePrice
        /// </summary>
        public CSummaryDetailMediaSaveM506003.value[] basePrice
        {
            get
            {
                // Returns the live array, not a copy, so a caller's changes alter the stored
                // totals until the next MakeInfomation replaces them; null before the first call.
                return this.m_basePrice;
            }
        }

        /// <summary>
        /// medeiaPrice
        /// </summary>
        public CSummaryDetailMediaSaveM506003.value[] medeiaPrice
        {
            get
            {
                return this.m_medeiaPrice;
            }
        }

        /// <summary>
        /// imagePrice
        /// </summary>
        public CSummaryDetailMediaSaveM506003.value[] imagePrice
        {
            get
            {
                return this.m_imagePrice;
            }
        }

        /// <summary>
        /// PCPrice
        /// </summary>
        public CSummaryDetailMediaSaveM506003.value[] PCPrice
        {
            get
            {
                // Entries stay zero when no group of the pair had type 2 or 3, so check
                // IsDispType2 or IsDispType3 first.
                return this.m_PCPrice;
            }
        }

        /// <summary>
        /// DVDPrice
        /// </summary>
        public CSummaryDetailMediaSaveM506003.value[] DVDPrice
        {
            get
            {
                // Filled only by type-3 groups.
                return this.m_DVDPrice;
            }
        }

        /// <summary>
        /// VCDPrice
        /// </summary>
        public CSummaryDetailMediaSaveM506003.value[] VCDPrice
        {
            get
            {
                // Filled only by type-2 groups.
                return this.m_VCDPrice;
            }
        }

        /// <summary>
        /// strMSG
        /// </summary>
        public CSummaryDetailMediaSaveM506003.MSG strMSG
        {
            get
            {
                // The same MSG instance for the object's whole lifetime, loaded in the
                // constructor.
                return this.m_MSG;
            }
        }

        /// <summary>
        /// selectListInfo
        /// </summary>
        public class selectListInfo
        {
            /// <summary>
            /// SERVICE
            /// </summary>
            public string service;

            /// <summary>
            /// MEDEIATYPE
            /// </summary>
            public string medeiaType;

            /// <summary>
            /// selectListInfo
            /// </summary>
            public string strSelectListInfo;

            /// <summary>
            /// strMedeiaType
            /// </summary>
            public string strMedeiaType;
        }

        /// <summary>
        /// value
        /// </summary>
        public class value
        {
            /// <summary>
            /// unitCost
            /// </summary>
            public int unitCost;

            /// <summary>
            /// number
            /// </summary>
            public int number;

            /// <summary>
            /// sales
            /// </summary>
            public int sales;

            /// <summary>
            /// value
            /// </summary>
            public value()
            {
                // These zero start values are what MakeInfomation adds to.
                this.unitCost = 0;
                this.number = 0;
                this.sales = 0;
            }
        }

        /// <summary>
        /// MSG
        /// </summary>
        public class MSG
        {
            /// <summary>
            /// SELECTSERVICE
            /// </summary>
            public string STR_SLECT_SERVICE_3337;

            /// <summary>
            /// STR_BASE_PRICE_3370
            /// </summary>
            public string STR_BASE_PRICE_3370;

            /// <summary>
            /// STR_MEDEIA_PRICE_3371
            /// </summary>
            public string STR_MEDEIA_PRICE_3371;

            /// <summary>
            /// STR_IMAGE_PRICE_3372
            /// </summary>
            public string STR_IMAGE_PRICE_3372;

            /// <summary>
            /// VIDEO_CD_6400
            /// </summary>
            public string STR_VIDEO_CD_6400;

            /// <summary>
            /// DVD_VIDEO_6399
            /// </summary>
            public string STR_DVD_VIDEO_6399;

            /// <summary>
            /// STR_PRICE1_2253
            /// </summary>
            public string STR_PRICE1_2253;

            /// <summary>
            /// STR_PRICE2_2254
            /// </summary>
            public string STR_PRICE2_2254;

            /// <summary>
            /// STR_UNIT_PIRCE_2256
            /// </summary>
            public string STR_UNIT_PIRCE_2256;

            /// <summary>
            /// STR_SHIPPING_3238
            /// </summary>
            public string STR_SHIPPING_3238;

            /// <summary>
            /// STR_SALSE_2251
            /// </summary>
            public string STR_SALSE_2251;

            /// <summary>
            /// STR_FUNCTION_2736
            /// </summary>
            public string STR_FUNCTION_2736;

            /// <summary>
            /// STR_CANCEL_20125
            /// </summary>
            public string STR_CANCEL_20125;

            /// <summary>
            /// STR_EXPORT_4423
            /// </summary>
            public string STR_EXPORT_4423;

            /// <summary>
            /// STR_PC_6398
            /// </summary>
            public string STR_PC_6398;

            /// <summary>
            /// STR_WRITE_TYPE_CHARGE_6395
            /// </summary>
            public string STR_WRITE_TYPE_CHARGE_6395;

            /// <summary>
            /// MSG
            /// </summary>
            public MSG()
            {
                // Each field's numeric suffix is the message number passed to
                // CMSGINIFile.getMessage.
                this.STR_SLECT_SERVICE_3337 = CMSGINIFile.getMessage(3337);
                this.STR_BASE_PRICE_3370 = CMSGINIFile.getMessage(3370);
                this.STR_MEDEIA_PRICE_3371 = CMSGINIFile.getMessage(3371);
                this.STR_IMAGE_PRICE_3372 = CMSGINIFile.getMessage(3372);
                this.STR_VIDEO_CD_6400 = CMSGINIFile.getMessage(6400);
                this.STR_DVD_VIDEO_6399 = CMSGINIFile.getMessage(6399);
                this.STR_PRICE1_2253 = CMSGINIFile.getMessage(2253);
                this.STR_PRICE2_2254 = CMSGINIFile.getMessage(2254);
                this.STR_UNIT_PIRCE_2256 = CMSGINIFile.getMessage(2256);
                this.STR_SHIPPING_3238 = CMSGINIFile.getMessage(3238);
                this.STR_SALSE_2251 = CMSGINIFile.getMessage(2251);
                this.STR_FUNCTION_2736 = CMSGINIFile.getMessage(2736);
                this.STR_CANCEL_20125 = CMSGINIFile.getMessage(20125);
                this.STR_EXPORT_4423 = CMSGINIFile.getMessage(4423);
                this.STR_PC_6398 = CMSGINIFile.getMessage(6398);
                this.STR_WRITE_TYPE_CHARGE_6395 = CMSGINIFile.getMessage(6395);
            }
        }
    }
}
