namespace ZENROTIX.Summary.Summary
{
    partial class frmSummaryFunction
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
            this.btnFnInputMediaSum = new System.Windows.Forms.Button();
            this.btnFnJpgSaveSum = new System.Windows.Forms.Button();
            this.btnFnIndexSum = new System.Windows.Forms.Button();
            this.btnFnTotalCounter2 = new System.Windows.Forms.Button();
            this.btnFnTotalCounter = new System.Windows.Forms.Button();
            this.btnFnDeleteSum = new System.Windows.Forms.Button();
            this.btnFnMediaCopySum = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnFnPrintSum = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnFnInputMediaSum
            // 
            this.btnFnInputMediaSum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnInputMediaSum.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnInputMediaSum.Location = new System.Drawing.Point(12, 53);
            this.btnFnInputMediaSum.Name = "btnFnInputMediaSum";
            this.btnFnInputMediaSum.Size = new System.Drawing.Size(492, 35);
            this.btnFnInputMediaSum.TabIndex = 1;
            this.btnFnInputMediaSum.Tag = "1";
            this.btnFnInputMediaSum.Text = "入力メディア割り増し料金集計詳細";
            this.btnFnInputMediaSum.UseVisualStyleBackColor = false;
            this.btnFnInputMediaSum.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnInputMediaSum.Click += new System.EventHandler(this.btnFnInputMediaSum_Click);
            this.btnFnInputMediaSum.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnFnJpgSaveSum
            // 
            this.btnFnJpgSaveSum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnJpgSaveSum.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnJpgSaveSum.Location = new System.Drawing.Point(12, 94);
            this.btnFnJpgSaveSum.Name = "btnFnJpgSaveSum";
            this.btnFnJpgSaveSum.Size = new System.Drawing.Size(492, 35);
            this.btnFnJpgSaveSum.TabIndex = 2;
            this.btnFnJpgSaveSum.Tag = "2";
            this.btnFnJpgSaveSum.Text = "JPEG保存集計詳細";
            this.btnFnJpgSaveSum.UseVisualStyleBackColor = false;
            this.btnFnJpgSaveSum.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnJpgSaveSum.Click += new System.EventHandler(this.btnFnJpgSaveSum_Click);
            this.btnFnJpgSaveSum.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnFnIndexSum
            // 
            this.btnFnIndexSum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnIndexSum.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnIndexSum.Location = new System.Drawing.Point(12, 135);
            this.btnFnIndexSum.Name = "btnFnIndexSum";
            this.btnFnIndexSum.Size = new System.Drawing.Size(492, 35);
            this.btnFnIndexSum.TabIndex = 3;
            this.btnFnIndexSum.Tag = "3";
            this.btnFnIndexSum.Text = "インデックス集計詳細";
            this.btnFnIndexSum.UseVisualStyleBackColor = false;
            this.btnFnIndexSum.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnIndexSum.Click += new System.EventHandler(this.btnFnIndexSum_Click);
            this.btnFnIndexSum.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnFnTotalCounter2
            // 
            this.btnFnTotalCounter2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnTotalCounter2.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnTotalCounter2.Location = new System.Drawing.Point(12, 299);
            this.btnFnTotalCounter2.Name = "btnFnTotalCounter2";
            this.btnFnTotalCounter2.Size = new System.Drawing.Size(492, 35);
            this.btnFnTotalCounter2.TabIndex = 7;
            this.btnFnTotalCounter2.Tag = "7";
            this.btnFnTotalCounter2.Text = "トータルカウンター2";
            this.btnFnTotalCounter2.UseVisualStyleBackColor = false;
            this.btnFnTotalCounter2.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnTotalCounter2.Click += new System.EventHandler(this.btnFnTotalCounter2_Click);
            this.btnFnTotalCounter2.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnFnTotalCounter
            // 
            this.btnFnTotalCounter.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnTotalCounter.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnTotalCounter.Location = new System.Drawing.Point(12, 258);
            this.btnFnTotalCounter.Name = "btnFnTotalCounter";
            this.btnFnTotalCounter.Size = new System.Drawing.Size(492, 35);
            this.btnFnTotalCounter.TabIndex = 6;
            this.btnFnTotalCounter.Tag = "6";
            this.btnFnTotalCounter.Text = "トータルカウンター";
            this.btnFnTotalCounter.UseVisualStyleBackColor = false;
            this.btnFnTotalCounter.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnTotalCounter.Click += new System.EventHandler(this.btnFnTotalCounter_Click);
            this.btnFnTotalCounter.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnFnDeleteSum
            // 
            this.btnFnDeleteSum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnDeleteSum.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnDeleteSum.Location = new System.Drawing.Point(12, 217);
            this.btnFnDeleteSum.Name = "btnFnDeleteSum";
            this.btnFnDeleteSum.Size = new System.Drawing.Size(492, 35);
            this.btnFnDeleteSum.TabIndex = 5;
            this.btnFnDeleteSum.Tag = "5";
            this.btnFnDeleteSum.Text = "集計データの消去";
            this.btnFnDeleteSum.UseVisualStyleBackColor = false;
            this.btnFnDeleteSum.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnDeleteSum.Click += new System.EventHandler(this.btnFnDeleteSum_Click);
            this.btnFnDeleteSum.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnFnMediaCopySum
            // 
            this.btnFnMediaCopySum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnMediaCopySum.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnMediaCopySum.Location = new System.Drawing.Point(12, 176);
            this.btnFnMediaCopySum.Name = "btnFnMediaCopySum";
            this.btnFnMediaCopySum.Size = new System.Drawing.Size(492, 35);
            this.btnFnMediaCopySum.TabIndex = 4;
            this.btnFnMediaCopySum.Tag = "4";
            this.btnFnMediaCopySum.Text = "メディアコピー集計詳細";
            this.btnFnMediaCopySum.UseVisualStyleBackColor = false;
            this.btnFnMediaCopySum.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnMediaCopySum.Click += new System.EventHandler(this.btnFnMediaCopySum_Click);
            this.btnFnMediaCopySum.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnReturn.Location = new System.Drawing.Point(609, 352);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(184, 33);
            this.btnReturn.TabIndex = 17;
            this.btnReturn.TabStop = false;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnFnPrintSum
            // 
            this.btnFnPrintSum.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnFnPrintSum.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFnPrintSum.Location = new System.Drawing.Point(12, 12);
            this.btnFnPrintSum.Name = "btnFnPrintSum";
            this.btnFnPrintSum.Size = new System.Drawing.Size(492, 35);
            this.btnFnPrintSum.TabIndex = 0;
            this.btnFnPrintSum.Tag = "0";
            this.btnFnPrintSum.Text = "プリント集計詳細";
            this.btnFnPrintSum.UseVisualStyleBackColor = false;
            this.btnFnPrintSum.Enter += new System.EventHandler(this.btnfrmSummaryFunction_Enter);
            this.btnFnPrintSum.Click += new System.EventHandler(this.btnFnPrintSum_Click);
            this.btnFnPrintSum.Leave += new System.EventHandler(this.btnfrmSummaryFunction_Leave);
            // 
            // frmSummaryFunction
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(815, 397);
            this.ControlBox = false;
            this.Controls.Add(this.btnFnPrintSum);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnFnTotalCounter2);
            this.Controls.Add(this.btnFnTotalCounter);
            this.Controls.Add(this.btnFnDeleteSum);
            this.Controls.Add(this.btnFnMediaCopySum);
            this.Controls.Add(this.btnFnIndexSum);
            this.Controls.Add(this.btnFnJpgSaveSum);
            this.Controls.Add(this.btnFnInputMediaSum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmSummaryFunction";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmSummaryFunction";
            this.Load += new System.EventHandler(this.frmSummaryFunction_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnFnInputMediaSum;
        private System.Windows.Forms.Button btnFnJpgSaveSum;
        private System.Windows.Forms.Button btnFnIndexSum;
        private System.Windows.Forms.Button btnFnTotalCounter2;
        private System.Windows.Forms.Button btnFnTotalCounter;
        private System.Windows.Forms.Button btnFnDeleteSum;
        private System.Windows.Forms.Button btnFnMediaCopySum;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnFnPrintSum;
    }
}
