/*
 * Shows input media totals. On Load the model analyses the CSV lists, and each medium's name is
 * listed only when the analysis returns OK. ShowItem asks the model for the selected medium's
 * price data and turns each entry into a labelled row.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 入力媒体加算料金詳細画面
    /// </summary>
    public class frmSummaryDetailMediaAddM506002 : frmSummaryDetailList
    {
        private CSummaryDetailMediaAddM506002 m_CSummaryDetailMediaAdd = new CSummaryDetailMediaAddM506002();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSummaryDetailMediaAddM506002()
        {
            InitializeComponent();
            m_strExportFileName = "input_media_totals.csv";
        }

        private void frmSummaryDetailMediaAddM506002_Load(object sender, EventArgs e)
        {
            CSummaryDetailMediaAddM506002.MSG msg = m_CSummaryDetailMediaAdd.getMsg;
            SetHeadings(msg.lblUnitPrice, msg.lblNumOfShipments, msg.lblSales);

            List<string> names = new List<string>();
            m_CSummaryDetailMediaAdd.setBaseDataList(m_CTotalCSV.CInputMediaList_6, m_CTotalCSV.inputMediaList_s1);
            // When the analysis fails the name list stays empty, so the base form shows its
            // not-found state.
            if (m_CSummaryDetailMediaAdd.analysisInputMedia() == CSummaryDetailMediaAddM506002.error.OK)
            {
                foreach (CSummaryDetailMediaAddM506002.inputMediaData data in m_CSummaryDetailMediaAdd.getInputMediaData())
                {
                    names.Add(data.name);
                }
            }
            ShowItems(msg.lblSelectInputMedia, names);
        }

        /// <summary>
        /// 選択された入力媒体の単価・出荷数・売上を表示する
        /// （フィルムは種類×処理×料金1/2、メディアは処理×料金1/2、その他は料金1/2の行）
        /// </summary>
        protected override void ShowItem(int index)
        {
            CSummaryDetailMediaAddM506002.MSG msg = m_CSummaryDetailMediaAdd.getMsg;
            CSummaryDetailMediaAddM506002.inputMediaData data = m_CSummaryDetailMediaAdd.getInputMediaData()[index];
            if (m_CSummaryDetailMediaAdd.makePriceData(data.type) != CSummaryDetailMediaAddM506002.error.OK)
            {
                // If the price data cannot be made, no rows are added for this medium.
                return;
            }
            CSummaryDetailMediaAddM506002.priceData[] prices = m_CSummaryDetailMediaAdd.getPriceData();
            for (int i = 0; i < prices.Length; i++)
            {
                // Entries alternate between the two charges: an even i uses lblCharge[0] and an
                // odd i uses lblCharge[1].
                string label = msg.lblCharge[i % 2];
                // For film, the pair number i / 2 picks the film type, so i = 5 gives film type 2
                // with charge 2; pairs past lblFilmType's count keep the charge label alone.
                if (data.viewType == CSummaryDetailMediaAddM506002.VIEW_TYPE_FILM && i / 2 < msg.lblFilmType.Count)
                {
                    label = msg.lblFilmType[i / 2] + " " + label;
                }
                else if (data.viewType == CSummaryDetailMediaAddM506002.VIEW_TYPE_MEDIA)
                {
                    // For media, the pair number cycles through three process labels, so i = 7
                    // gives pair 3, process 0, charge 2; any other view type uses the charge label
                    // only.
                    label = msg.lblProcessType[i / 2 % 3] + " " + label;
                }
                AddRow(label, prices[i].price, prices[i].numOfShipments, prices[i].sales);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSummaryDetailMediaAddM506002
            // 
            this.Name = "frmSummaryDetailMediaAddM506002";
            this.Text = "frmSummaryDetailMediaAddM506002";
            this.Load += new System.EventHandler(this.frmSummaryDetailMediaAddM506002_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
