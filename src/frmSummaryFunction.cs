/*
 * Menu dialog for choosing a summary function. Each button click stores a keyBtnNumber and sets
 * DialogResult to OK, which closes the dialog, and the Return button does this too. The caller
 * must therefore read GetBtnInfo after the dialog returns rather than rely on the result value.
 * Button captions come from the message file when the form loads. A focused function button is
 * coloured cyan through its Tag index. Key presses are forwarded to the base KeyBoadDown, and
 * WndProc drops one window message.
 */
using System;

using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// 集計機能選択画面を表す
	/// </summary>
	public partial class frmSummaryFunction : frmBase
	{
		/// <summary>
		/// Indices 0–7 must equal the designer Tag of the matching function button, because the
		/// Enter/Leave handlers look buttons up by parsed Tag. Index 8 holds btnReturn, which has
		/// no Tag and no Enter/Leave handlers.
		/// </summary>
		private Button[] m_funcBtnArray = new Button[9];
		private keyBtnNumber m_BtnInfo;

		/// <summary>
		///SummaryFunctionコンストラクタ
		/// </summary>
		public frmSummaryFunction() : base()
		{
			InitializeComponent();
			//KeyPreviewをTRUEに
			this.KeyPreview = true;

            // Message 2736 supplies the title; the export dialog uses the same key.
            this.Text = CMSGINIFile.getMessage(2736);

            // フォント情報変更
            ChangeFont(this, CMSGINIFile.getMessage(3000));
            // ボタンの背景色を設定
            this.ChangeButtonBackColor(this, this.BackColor);
		}

		/// <summary>
		/// Records the chosen function so the caller can read it through GetBtnInfo after the
		/// dialog closes.
		/// </summary>
		public void SetBtnInfo(keyBtnNumber btn)
		{
			m_BtnInfo = btn;
		}
		public keyBtnNumber GetBtnInfo()
		{
			return m_BtnInfo;
		}

		/// <summary>
		/// キー押下時の処理
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			//戻るボタンのTabStopをFALSEに
			btnReturn.TabStop = false;

			//キー押下時の処理をベースへ送る
			KeyBoadDown(e);
		}

		/// <summary>
		/// 戻るボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnReturn_Click(System.Object sender, System.EventArgs e)
		{
			// Return maps to BTN8 yet still returns OK, so only GetBtnInfo tells a cancel apart
			// from a choice.
			SetBtnInfo(keyBtnNumber.BTN8);
			//戻るボタンがクリックされた場合にも、DiaiogResutをOKに設定
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// プリント集計詳細ボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFnPrintSum_Click(object sender, EventArgs e)
		{
			SetBtnInfo(keyBtnNumber.BTN1);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 入力メディア割り増し料金詳細ボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFnInputMediaSum_Click(object sender, EventArgs e)
		{
			SetBtnInfo(keyBtnNumber.BTN2);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// JPEG保存集計詳細ボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFnJpgSaveSum_Click(object sender, EventArgs e)
		{
			SetBtnInfo(keyBtnNumber.BTN3);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// インデックス集計詳細ボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFnIndexSum_Click(object sender, EventArgs e)
		{
			SetBtnInfo(keyBtnNumber.BTN4);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// メディアコピー集計詳細ボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFnMediaCopySum_Click(object sender, EventArgs e)
		{
			SetBtnInfo(keyBtnNumber.BTN5);
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// 集計データの消去ボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnFnDeleteSum_Click(object sender, EventArgs e)
		{
			// Delete maps to BTN9, while the two counter buttons take BTN6 and BTN7, so key
			// numbers do not follow the on-screen order.
			SetBtnInfo(keyBtnNumber.BTN9);
			this.DialogResult = DialogResult.OK;
		}

        /// <summary>
        /// トータルカウンタボタンがクリックされた場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFnTotalCounter_Click(object sender, EventArgs e)
        {
            SetBtnInfo(keyBtnNumber.BTN6);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// (トータルカウンタ2)ボタンがクリックされた場合の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFnTotalCounter2_Click(object sender, EventArgs e)
        {
            SetBtnInfo(keyBtnNumber.BTN7);
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 表示設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSummaryFunction_Load(object sender, EventArgs e)
        {
            //ボタンの配列セット
            m_funcBtnArray[0] = btnFnPrintSum;
            // The array is filled here because Enter/Leave index into it; if a button fired Enter
            // before this ran, the lookup would find null and the catch would swallow the error.
            m_funcBtnArray[1] = btnFnInputMediaSum;
            m_funcBtnArray[2] = btnFnJpgSaveSum;
            m_funcBtnArray[3] = btnFnIndexSum;
            m_funcBtnArray[4] = btnFnMediaCopySum;
            m_funcBtnArray[5] = btnFnDeleteSum;
            m_funcBtnArray[6] = btnFnTotalCounter;
            m_funcBtnArray[7] = btnFnTotalCounter2;
            m_funcBtnArray[8] = btnReturn;


            //Message番号3262:プリント集計詳細
            m_funcBtnArray[0].Text = CMSGINIFile.getMessage(3262);
            //Message番号3277:入力メディア割り増し料金詳細
            m_funcBtnArray[1].Text = CMSGINIFile.getMessage(3277);
            //Message番号41335:[JPEG保存集計詳細]
            m_funcBtnArray[2].Text = CMSGINIFile.getMessage(41335);
            //Message番号3386:インデックス集計詳細
            m_funcBtnArray[3].Text = CMSGINIFile.getMessage(3386);
            //Message番号10158:メディアコピー集計
            m_funcBtnArray[4].Text = CMSGINIFile.getMessage(10158);
            //Message番号4420:集計データの消去
            m_funcBtnArray[5].Text = CMSGINIFile.getMessage(4420);
            //Message番号3336:トータルカウンター
            m_funcBtnArray[6].Text = CMSGINIFile.getMessage(3336);
            //Message番号3347:トータルカウンター2
            m_funcBtnArray[7].Text = CMSGINIFile.getMessage(3347);
            //Message番号20125:戻る
            m_funcBtnArray[8].Text = CMSGINIFile.getMessage(20125);

            
        }

        private void btnfrmSummaryFunction_Enter(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            try
            {
                // Example: btnFnIndexSum has Tag "3", so index 3 selects m_funcBtnArray[3], which
                // is btnFnIndexSum itself. A missing or non-numeric Tag, or an index past 8,
                // throws and is ignored, leaving the colour unchanged.
                int index = int.Parse(btn.Tag.ToString());
                m_funcBtnArray[index].BackColor = System.Drawing.Color.FromArgb(0, 255, 255);
            }
            catch (Exception)
            {
            }
        }
        private void btnfrmSummaryFunction_Leave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            try
            {
                int index = int.Parse(btn.Tag.ToString());
                // Restores the form's back colour, the same colour ChangeButtonBackColor applied
                // in the constructor.
                m_funcBtnArray[index].BackColor = this.BackColor;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Messages with this number are discarded before base handling, so they never reach the
        /// form; all other messages pass through.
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
