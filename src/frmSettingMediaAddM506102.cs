/*
 * Lets the operator edit per-input-media add-on prices. The constructor builds four groups of
 * three rows and loads each input media through CSettingMediaAddM506102 from the summary CSV and
 * the price XML. It then hands the base form one price set and one list name per media. ShowTitles
 * labels the groups for the selected media. On OK, changePriceXML rebuilds the input-media add-on
 * section of the price model from every media's stored prices. m_list, m_priceInfo and the base
 * class's m_prices share one order, so index i means the same media in all three.
 */
using System;
using System.Collections.Generic;
using ZENROTIX.Controller.Common.XMLACC;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 入力媒体加算料金設定画面：入力媒体ごとに、フィルムサイズ（通常は4つ）の処理A・B・C×料金1／料金2
    /// </summary>
    public class frmSettingMediaAddM506102 : frmSettingPriceList
    {
        private CSettingMediaAddM506102 m_M506102 = new CSettingMediaAddM506102();
        private List<CSettingMediaAddM506102.selectListInfo> m_list = new List<CSettingMediaAddM506102.selectListInfo>();
        /// <summary>
        /// One list of group entries per media, each entry holding that group's title and its [row,
        /// price 1/price 2] prices.
        /// </summary>
        private List<List<CSettingMediaAddM506102.priceInfo>> m_priceInfo = new List<List<CSettingMediaAddM506102.priceInfo>>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSettingMediaAddM506102()
        {
            InitializeComponent();
            CSettingMediaAddM506102.MSG msg = m_M506102.strMSG;
            // Must run before AddPrices, which sizes each stored price array from the fields
            // created here.
            MakePriceFields(4, 3, msg.STR_PRICE1_2253, msg.STR_PRICE2_2254);
            m_M506102.setCSVXML(m_CTotalCSV.CInputMediaList_6, m_CTotalCSV.inputMediaList_s1, m_xml);
            List<string> names = new List<string>();
            try
            {
                m_list = m_M506102.getMediaList();
                foreach (CSettingMediaAddM506102.selectListInfo info in m_list)
                {
                    m_M506102.MakeInfomation(info);
                    // Copying PRICE into a new list keeps this media's entries even if the next
                    // MakeInfomation call refills PRICE.
                    List<CSettingMediaAddM506102.priceInfo> entries = new List<CSettingMediaAddM506102.priceInfo>(m_M506102.PRICE);
                    m_priceInfo.Add(entries);
                    AddPrices(entries.ConvertAll(entry => entry.price));
                    names.Add(info.medeialName);
                }
            }
            catch
            {
                // Any failure while loading is logged and the name list is emptied, so ShowItems
                // shows the not-found message and hides the price fields.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
                names.Clear();
            }
            ShowItems(msg.STR_INPUT_MEDEIA_3326, names, msg.STR_OK_3878, msg.STR_RETURN_20125, msg.getInputRangeLabel(m_decimalPoint, 0, UPPER_LIMIT));
        }

        /// <summary>
        /// フィルムサイズごとのグループ（通常は 135・120・110・240 の処理A～C、それ以外は A・B・C の1つ）
        /// </summary>
        protected override void ShowTitles(int index)
        {
            CSettingMediaAddM506102.MSG msg = m_M506102.strMSG;
            List<CSettingMediaAddM506102.priceInfo> entries = m_priceInfo[index];
            string[,] films = {
                { msg.STR_135A_4397, msg.STR_135B_4398, msg.STR_135C_4399 },
                { msg.STR_120A_4400, msg.STR_120B_4401, msg.STR_120C_4402 },
                { msg.STR_110A_4403, msg.STR_110B_4404, msg.STR_110C_4405 },
                { msg.STR_240A_4406, msg.STR_240B_4407, msg.STR_240C_4408 } };
            // With one entry, only group 0 is shown, with rows labelled A, B and C. With four
            // entries, each group gets its film-size labels. With two entries, groups 2 and 3 get
            // a null title and are hidden.
            for (int g = 0; g < 4; g++)
            {
                string title = (g < entries.Count) ? entries[g].title : null;
                if (entries.Count == 1)
                {
                    SetGroup(g, title, msg.STR_A_2246, msg.STR_B_3452, msg.STR_C_3451);
                }
                else
                {
                    SetGroup(g, title, films[g, 0], films[g, 1], films[g, 2]);
                }
            }
        }

        /// <summary>
        /// 全入力媒体の料金を入力媒体加算料金として料金XMLモデルに入れる
        /// </summary>
        protected override void changePriceXML()
        {
            // The section is cleared first, so it ends up holding only the media in m_list.
            m_xml.PRICEXML.m_VInputMediaAddPriceSetting.Clear();
            for (int i = 0; i < m_list.Count; i++)
            {
                InputMediaAddPriceSetting inputMediaAddPriceSetting = new InputMediaAddPriceSetting();
                inputMediaAddPriceSetting.m_VInputMedia.Add(m_list[i].mdeialNumber);
                // Only the groups the media actually has are written, so hidden groups, which
                // AddPrices filled with 0, are left out.
                for (int g = 0; g < m_priceInfo[i].Count; g++)
                {
                    IndexPrintKind filmKind = new IndexPrintKind();
                    // Group g becomes kind g + 1 and level 0 or 1 becomes price kind 1 or 2, each
                    // holding its three row prices in order. For example, m_prices[i][1, 2, 0] is
                    // the third price of price kind 1 in kind 2.
                    filmKind.m_FIndexPrintKindNo = (uint)(g + 1);
                    for (int level = 0; level < 2; level++)
                    {
                        IndexPrintPriceType priceType = new IndexPrintPriceType();
                        priceType.m_FPriceKindNo = (uint)(level + 1);
                        for (int r = 0; r < 3; r++)
                        {
                            priceType.m_VPrice.Add((uint)m_prices[i][g, r, level]);
                        }
                        filmKind.m_VIndexPrintPriceType.Add(priceType);
                    }
                    inputMediaAddPriceSetting.m_VInputMediaKind.Add(filmKind);
                }
                m_xml.PRICEXML.m_VInputMediaAddPriceSetting.Add(inputMediaAddPriceSetting);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSettingMediaAddM506102
            // 
            this.Name = "frmSettingMediaAddM506102";
            this.Text = "frmSettingMediaAddM506102";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
