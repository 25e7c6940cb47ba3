/*
 * Shows JPEG save totals. On Load it sets the headings, gives three CSV lists to the model and
 * lists each service. ShowItem has the model compute the selected service, then adds price groups
 * for each display type the model reports. AddGroup writes a heading row and two indented rows for
 * charge 1 and charge 2.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// JPEG保存詳細画面
    /// </summary>
    public class frmSummaryDetailMediaSaveM506003 : frmSummaryDetailList
    {
        private CSummaryDetailMediaSaveM506003 m_CSummaryDetailMediaSave = new CSummaryDetailMediaSaveM506003();
        private List<CSummaryDetailMediaSaveM506003.selectListInfo> m_selectList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSummaryDetailMediaSaveM506003()
        {
            InitializeComponent();
            m_strExportFileName = "jpeg_save_totals.csv";
        }

        private void frmSummaryDetailMediaSaveM506003_Load(object sender, EventArgs e)
        {
            CSummaryDetailMediaSaveM506003.MSG msg = m_CSummaryDetailMediaSave.strMSG;
            SetHeadings(msg.STR_UNIT_PIRCE_2256, msg.STR_SHIPPING_3238, msg.STR_SALSE_2251);

            // setCSV has to run before getOutMedeiaList, which reads these lists.
            m_CSummaryDetailMediaSave.setCSV(m_CTotalCSV.CMediaList_3, m_CTotalCSV.outMedeiaList_s5, m_CTotalCSV.outMedeiaPriceTypeList_s6);
            m_selectList = m_CSummaryDetailMediaSave.getOutMedeiaList();
            List<string> names = new List<string>();
            foreach (CSummaryDetailMediaSaveM506003.selectListInfo info in m_selectList)
            {
                names.Add(info.strSelectListInfo);
            }
            ShowItems(msg.STR_SLECT_SERVICE_3337, names);
        }

        /// <summary>
        /// 選択されたサービスの料金グループ（料金1・料金2）を表示する
        /// </summary>
        protected override void ShowItem(int index)
        {
            CSummaryDetailMediaSaveM506003 model = m_CSummaryDetailMediaSave;
            CSummaryDetailMediaSaveM506003.MSG msg = model.strMSG;
            model.MakeInfomation(m_selectList[index]);
            // The three checks are separate, so more than one of them can add groups, and if none
            // is true the item gets no rows; types 2 and 3 both start with the PC group.
            if (model.IsDispType1())
            {
                AddGroup(msg.STR_BASE_PRICE_3370, model.basePrice);
                AddGroup(msg.STR_MEDEIA_PRICE_3371, model.medeiaPrice);
                AddGroup(msg.STR_IMAGE_PRICE_3372, model.imagePrice);
            }
            if (model.IsDispType2())
            {
                AddGroup(msg.STR_PC_6398, model.PCPrice);
                AddGroup(msg.STR_VIDEO_CD_6400, model.VCDPrice);
            }
            if (model.IsDispType3())
            {
                AddGroup(msg.STR_PC_6398, model.PCPrice);
                AddGroup(msg.STR_DVD_VIDEO_6399, model.DVDPrice);
            }
        }

        private void AddGroup(string title, CSummaryDetailMediaSaveM506003.value[] prices)
        {
            CSummaryDetailMediaSaveM506003.MSG msg = m_CSummaryDetailMediaSave.strMSG;
            // The title row passes only a label, so the daily total delete setting does not zero
            // it.
            AddRow(title);
            // prices needs at least two elements: index 0 is charge 1 and index 1 is charge 2.
            AddRow("    " + msg.STR_PRICE1_2253, prices[0].unitCost.ToString(), prices[0].number.ToString(), prices[0].sales.ToString());
            AddRow("    " + msg.STR_PRICE2_2254, prices[1].unitCost.ToString(), prices[1].number.ToString(), prices[1].sales.ToString());
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSummaryDetailMediaSaveM506003
            // 
            this.Name = "frmSummaryDetailMediaSaveM506003";
            this.Text = "frmSummaryDetailMediaSaveM506003";
            this.Load += new System.EventHandler(this.frmSummaryDetailMediaSaveM506003_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
