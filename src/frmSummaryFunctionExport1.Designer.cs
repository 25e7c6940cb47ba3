namespace ZENROTIX.Summary.Summary
{
    partial class frmSummaryFunctionExport1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnTotalDataExport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(610, 93);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(184, 33);
            this.btnReturn.TabIndex = 19;
            this.btnReturn.TabStop = false;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnTotalDataExport
            // 
            this.btnTotalDataExport.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnTotalDataExport.Location = new System.Drawing.Point(12, 38);
            this.btnTotalDataExport.Name = "btnTotalDataExport";
            this.btnTotalDataExport.Size = new System.Drawing.Size(492, 35);
            this.btnTotalDataExport.TabIndex = 0;
            this.btnTotalDataExport.Text = "集計データエクスポート";
            this.btnTotalDataExport.UseVisualStyleBackColor = true;
            this.btnTotalDataExport.Enter += new System.EventHandler(this.btnfrmSummaryFunctionExport1_Enter);
            this.btnTotalDataExport.Click += new System.EventHandler(this.btnTotalDataExport_Click);
            this.btnTotalDataExport.Leave += new System.EventHandler(this.btnfrmSummaryFunctionExport1_Leave);
            // 
            // frmSummaryFunctionExport1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(815, 138);
            this.ControlBox = false;
            this.Controls.Add(this.btnTotalDataExport);
            this.Controls.Add(this.btnReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSummaryFunctionExport1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSummaryFunctionExport1";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnTotalDataExport;
    }
}
