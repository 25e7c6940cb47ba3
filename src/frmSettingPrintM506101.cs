/*
 * Sets print prices per channel on top of the shared price list form. The constructor gives the
 * CSV lists and the XML model to the model object. For each channel it then builds that channel's
 * entries, keeps them in m_priceInfo and passes their prices to AddPrices, so channel i in m_list,
 * in m_priceInfo and in the base price arrays share one index. ShowTitles reads m_priceInfo to
 * label the three groups, and changePriceXML rebuilds the price XML from m_prices in the same
 * channel order.
 */
using System;
using System.Collections.Generic;
using ZENROTIX.Controller.Common.XMLACC;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// プリント料金設定画面：チャンネルごとに、種類（通常は3つ）の同時プリント／焼き増し×料金1／料金2
    /// </summary>
    public class frmSettingPrintM506101 : frmSettingPriceList
    {
        /// <summary>
        /// Model that reads the channels and their price entries; setCSVXML must be called on it
        /// before getChannelList.
        /// </summary>
        private CSettingPrintM506101 m_M506101 = new CSettingPrintM506101();
        private List<CSettingPrintM506101.selectListInfo> m_list = new List<CSettingPrintM506101.selectListInfo>();
        private List<List<CSettingPrintM506101.priceInfo>> m_priceInfo = new List<List<CSettingPrintM506101.priceInfo>>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSettingPrintM506101()
        {
            InitializeComponent();
            CSettingPrintM506101.MSG msg = m_M506101.strMSG;
            MakePriceFields(3, 2, msg.STR_CHARGE1_2253, msg.STR_CHARGE2_2254);
            m_M506101.setCSVXML(m_CTotalCSV.CPrintList_1, m_CTotalCSV.kindList_s2, m_xml);
            List<string> names = new List<string>();
            try
            {
                m_list = m_M506101.getChannelList();
                foreach (CSettingPrintM506101.selectListInfo info in m_list)
                {
                    m_M506101.MakeInfomation(info);
                    // A new list is built from PRICE for each channel, so each channel keeps its
                    // own entries while MakeInfomation runs again for the next one.
                    List<CSettingPrintM506101.priceInfo> entries = new List<CSettingPrintM506101.priceInfo>(m_M506101.PRICE);
                    m_priceInfo.Add(entries);
                    AddPrices(entries.ConvertAll(entry => entry.price));
                    names.Add(info.channelNumber + " " + info.channelName);
                }
            }
            catch
            {
                // On any exception the names are emptied, so ShowItems lists no channels even if
                // some were already read.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
                names.Clear();
            }
            ShowItems(msg.STR_SLECT_CHANNEL_3346, names, msg.STR_OK_3878, msg.STR_RETURN_20125, msg.getInputRangeLabel(m_decimalPoint, 0, UPPER_LIMIT));
        }

        /// <summary>
        /// 種類ごとのグループの見出し（品名:タイトル）と行（同時プリント・焼き増し）
        /// </summary>
        protected override void ShowTitles(int index)
        {
            CSettingPrintM506101.MSG msg = m_M506101.strMSG;
            List<CSettingPrintM506101.priceInfo> entries = m_priceInfo[index];
            for (int g = 0; g < 3; g++)
            {
                // Groups past the channel's entry count get a null title; with two entries, group
                // 2 gets null.
                string title = (g < entries.Count) ? entries[g].typeName + ":" + entries[g].title : null;
                SetGroup(g, title, msg.STR_WHITH_PRINT_2318, msg.STR_REPRINT_4430);
            }
        }

        /// <summary>
        /// 全チャンネルの料金をプリント料金として料金XMLモデルに入れる
        /// </summary>
        protected override void changePriceXML()
        {
            // Cleared first so that each call replaces the saved print price settings rather than
            // adding to them.
            m_xml.PRICEXML.m_VPrintPriceSetting.Clear();
            for (int i = 0; i < m_list.Count; i++)
            {
                PrintPriceSetting printPriceSetting = new PrintPriceSetting();
                printPriceSetting.m_VPrintChannel.Add(m_list[i].channelNumber);
                for (int g = 0; g < m_priceInfo[i].Count; g++)
                {
                    IndexPrintKind printKind = new IndexPrintKind();
                    // type must be unsigned integer text, because uint.Parse throws otherwise.
                    printKind.m_FIndexPrintKindNo = uint.Parse(m_priceInfo[i][g].type);
                    for (int level = 0; level < 2; level++)
                    {
                        IndexPrintPriceType priceType = new IndexPrintPriceType();
                        // Levels 0 and 1 become price kind numbers 1 and 2; row 0 of m_prices goes
                        // to m_VDev_Print and row 1 to m_VRe_order, the same order as the two row
                        // labels in ShowTitles.
                        priceType.m_FPriceKindNo = (uint)(level + 1);
                        priceType.m_VDev_Print.Add((uint)m_prices[i][g, 0, level]);
                        priceType.m_VRe_order.Add((uint)m_prices[i][g, 1, level]);
                        printKind.m_VIndexPrintPriceType.Add(priceType);
                    }
                    printPriceSetting.m_VPrintKind.Add(printKind);
                }
                m_xml.PRICEXML.m_VPrintPriceSetting.Add(printPriceSetting);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSettingPrintM506101
            // 
            this.Name = "frmSettingPrintM506101";
            this.Text = "frmSettingPrintM506101";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
