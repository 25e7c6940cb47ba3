/*
 * Shows media copy totals. On Load it hides the price column, gives the CSV lists to the model and
 * lists each entry's text; ShowItem has the model compute the selected entry's figures and shows
 * two rows from them.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// メディアコピー集計詳細画面
    /// </summary>
    public class frmSummaryDetailMediaCopyM506005 : frmSummaryDetailList
    {
        private CSummaryDetailMediaCopyM506005 m_CSummaryDetailMediaCopy = new CSummaryDetailMediaCopyM506005();
        private List<CSummaryDetailMediaCopyM506005.selectListInfo> m_selectList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSummaryDetailMediaCopyM506005()
        {
            InitializeComponent();
            m_strExportFileName = "media_copy_totals.csv";
        }

        private void frmSummaryDetailMediaCopyM506005_Load(object sender, EventArgs e)
        {
            // A null price heading makes SetHeadings hide the price column, since these rows carry
            // no price.
            SetHeadings(null, CMSGINIFile.getMessage(3252), CMSGINIFile.getMessage(2251));
            m_CSummaryDetailMediaCopy.setCSV(m_CTotalCSV.CMediaCopyList_4, m_CTotalCSV.medeiaCopyList_s7);
            m_selectList = m_CSummaryDetailMediaCopy.getMediaCopyList();
            List<string> names = new List<string>();
            foreach (CSummaryDetailMediaCopyM506005.selectListInfo info in m_selectList)
            {
                names.Add(info.strSelectListInfo);
            }
            ShowItems(CMSGINIFile.getMessage(10161), names);
        }

        /// <summary>
        /// 選択された組の基本料金・メディア料金を表示する
        /// </summary>
        protected override void ShowItem(int index)
        {
            m_CSummaryDetailMediaCopy.MakeInfomation(m_selectList[index]);
            // Element 0 of NUMBER and SALES fills the first row and element 1 fills the second;
            // the price passed is null, which AddRow turns into an empty cell.
            AddRow(CMSGINIFile.getMessage(3370), null, m_CSummaryDetailMediaCopy.NUMBER[0].ToString(), m_CSummaryDetailMediaCopy.SALES[0].ToString());
            AddRow(CMSGINIFile.getMessage(3371), null, m_CSummaryDetailMediaCopy.NUMBER[1].ToString(), m_CSummaryDetailMediaCopy.SALES[1].ToString());
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSummaryDetailMediaCopyM506005
            // 
            this.Name = "frmSummaryDetailMediaCopyM506005";
            this.Text = "frmSummaryDetailMediaCopyM506005";
            this.Load += new System.EventHandler(this.frmSummaryDetailMediaCopyM506005_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
