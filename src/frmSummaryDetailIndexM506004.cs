/*
 * Shows index totals. On Load it sets the column headings, gives the CSV lists to the model and
 * lists each index name; when an index is picked, ShowItem has the model build that index's rows
 * and passes each one to AddRow.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// インデックス集計詳細画面
    /// </summary>
    public class frmSummaryDetailIndexM506004 : frmSummaryDetailList
    {
        private CSummaryDetailIndexM506004 m_CSummaryDetailIndex = new CSummaryDetailIndexM506004();
        private List<CSettingIndexM506104.selectListInfo> m_selectList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSummaryDetailIndexM506004()
        {
            InitializeComponent();
            // File name passed to GetExportFileName when the base form exports.
            m_strExportFileName = "index_totals.csv";
        }

        private void frmSummaryDetailIndexM506004_Load(object sender, EventArgs e)
        {
            SetHeadings(CMSGINIFile.getMessage(2256), CMSGINIFile.getMessage(3238), CMSGINIFile.getMessage(2251));
            // setCSV has to run before getIndexList, which builds the choices from these lists.
            m_CSummaryDetailIndex.setCSV(m_CTotalCSV.CIndexList_2, m_CTotalCSV.indexList_s3);
            m_selectList = m_CSummaryDetailIndex.getIndexList();
            List<string> names = new List<string>();
            foreach (CSettingIndexM506104.selectListInfo info in m_selectList)
            {
                names.Add(info.Name);
            }
            ShowItems(m_CSummaryDetailIndex.strMSG.STR_SELECT_INDEX_3327, names);
        }

        /// <summary>
        /// 選択されたインデックスの行を表示する
        /// </summary>
        protected override void ShowItem(int index)
        {
            // index is a list box position, which matches m_selectList because the names were
            // added in the same order.
            m_CSummaryDetailIndex.MakeInfomation(m_selectList[index]);
            foreach (CSummaryDetailIndexM506004.detailRow row in m_CSummaryDetailIndex.ROWS)
            {
                AddRow(row.label, row.price, row.number, row.sales);
            }
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSummaryDetailIndexM506004
            // 
            this.Name = "frmSummaryDetailIndexM506004";
            this.Text = "frmSummaryDetailIndexM506004";
            this.Load += new System.EventHandler(this.frmSummaryDetailIndexM506004_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
