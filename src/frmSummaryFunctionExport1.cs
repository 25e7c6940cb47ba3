/*
 * Two-button dialog of the same pattern as the function menu. Export stores BTN1 and Return stores
 * BTN9, and both close with DialogResult OK, so the caller decides by GetBtnInfo. Captions and
 * fonts are set from the message file in the constructor. Focus highlighting colours the sender
 * directly instead of going through a Tag-indexed array. WndProc drops the same message number as
 * the function menu.
 */
using System;

using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 集計機能選択画面を表す
    /// </summary>
    public partial class frmSummaryFunctionExport1 : frmBase
    {
        private keyBtnNumber m_BtnInfo;

        public frmSummaryFunctionExport1()
            : base()
        {
            InitializeComponent();
            this.Text = CMSGINIFile.getMessage(2736);

            // フォント情報変更
            this.ChangeFont(this, CMSGINIFile.getMessage(3000));
            // ボタンの背景色を設定
            this.ChangeButtonBackColor(this, this.BackColor);

            //Message番号4423:集計データエクスポート
            this.btnTotalDataExport.Text = CMSGINIFile.getMessage(4423);
            //Message番号20125:戻る
            this.btnReturn.Text = CMSGINIFile.getMessage(20125);
        }

        public void SetBtnInfo(keyBtnNumber btn)
        {
            this.m_BtnInfo = btn;
        }
        public keyBtnNumber GetBtnInfo()
        {
            return this.m_BtnInfo;
        }

        private void btnTotalDataTypingOut_Click(object sender, EventArgs e)
        {
            SetBtnInfo(keyBtnNumber.BTN1);
        }
        /// <summary>
        /// BTN1 here means export, not the print summary it means in the function menu.
        /// </summary>
        private void btnTotalDataExport_Click(object sender, EventArgs e)
        {
            SetBtnInfo(keyBtnNumber.BTN1);

            //okボタンがクリックされた場合には、DiaiogResutをOKに設定
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// BTN9 marks Return in this dialog.
        /// </summary>
        private void btnReturn_Click(System.Object sender, System.EventArgs e)
        {
            SetBtnInfo(keyBtnNumber.BTN9);

            //戻るボタンがクリックされた場合にも、DiaiogResutをOKに設定
            this.DialogResult = DialogResult.OK;
        }

        private void btnfrmSummaryFunctionExport1_Enter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            try
            {
                // Colours the sender itself, so no Tag is needed on the export button.
                btn.BackColor = System.Drawing.Color.FromArgb(0, 255, 255);
            }
            catch (Exception)
            {
            }
        }
        private void btnfrmSummaryFunctionExport1_Leave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            try
            {
                btn.BackColor = this.BackColor;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The same message number as in the function menu is swallowed; everything else goes to
        /// the base handler.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Thumb Mouse Bottom Button 無効化
            if (m.Msg == 0x00a3)
                return;
            base.WndProc(ref m);
        }
    }
}
