using System;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 入力媒体加算料金設定画面
    /// </summary>
    public class frmSettingMediaAddM506102 : frmSetting
    {
        private Button btnReturn;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSettingMediaAddM506102()
        {
            InitializeComponent();
            this.btnReturn.Text = CMSGINIFile.getMessage(20125);
        }

        /// <summary>
        /// 戻るボタン
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            CloseEvent(keyBtnNumber.CANCEL);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.btnReturn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(850, 660);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(140, 50);
            this.btnReturn.TabIndex = 0;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // frmSettingMediaAddM506102
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1012, 730);
            this.Controls.Add(this.btnReturn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSettingMediaAddM506102";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmSettingMediaAddM506102";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
