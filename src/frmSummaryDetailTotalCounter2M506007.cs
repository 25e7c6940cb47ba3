/*
 * Shows the second total-counter detail summary on a fixed-size form whose display logic comes
 * from frmSummaryDetailTotalCounter. Only the load step is specific to this form: it reads its
 * data from the file named by the startup parameter TOTALCOUNT2_FILE.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ZENROTIX.Summary.Summary
{
    public class frmSummaryDetailTotalCounter2M506007 : frmSummaryDetailTotalCounter
    {
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmSummaryDetailTotalCounter2M506007
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1012, 730);
            this.Name = "frmSummaryDetailTotalCounter2M506007";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmSummaryDetailTotalCounter2M506007";
            this.Load += new System.EventHandler(this.frmSummaryDetailTotalCounter2M506007_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        public frmSummaryDetailTotalCounter2M506007()
        {
            InitializeComponent();
        }

        private void frmSummaryDetailTotalCounter2M506007_Load(object sender, EventArgs e)
        {
            try
            {
                ChangeVisible(false);
                MakeShowData(m_CStartUpParameter.TOTALCOUNT2_FILE);
                ShowData();
            }
            catch
            {
                // Any exception from the three load steps is caught and logged at info level, and
                // the form still opens without its data.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
                return;
            }
        }
    }
}
