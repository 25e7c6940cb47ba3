/*
 * Shows the standard price settings held by the shared payment-method info object, lets the user
 * edit them, and writes them back on OK. The constructor builds the controls, then setString
 * applies the message texts, then startup reads each stored code into a radio button, the tax-rate
 * box or the tax-print combo. On OK, saveXML maps every control back to its integer code in the
 * same object and saves it to the price file. Up and Down keys move focus between controls, and
 * Left and Right keys are swallowed.
 */
using System;
using System.Windows.Forms;
using ZENROTIX.Summary.Summary;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// M506-10-6-1画面
	/// </summary>
	public partial class frmSettingBasicPriceM506106 : frmSetting
	{
		/// <summary>
		/// Supplies the strMSG texts used for labels, combo items and result messages.
		/// </summary>
		private CSettingBasicPriceM506106 m_M506106 = new CSettingBasicPriceM506106();

		/// <summary>
		/// 外部税対象XMLファイルの情報
		/// </summary>
        private CPaymentMethodInfo m_xml = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmSettingBasicPriceM506106()
		{
			InitializeComponent();

			setString();
			// startup runs after InitializeComponent because it sets properties on the
			// designer-created controls and fills the combo.
			startup();
		}

		/// <summary>
		/// 初期化
		/// </summary>
        
		private void startup()
		{
			// saveXML later writes into this same object before saving it, so edits go straight
			// into the shared instance.
			m_xml = CSingleton.CPaymentMethodInfo;

			//入力コントロールの成約を設定する
			this.numTaxPate.DecimalPlaces = 3;
			// 99999 × 0.001 = 99.999, which overrides the designer maximum. The box shows percent,
			// while the stored rate is in thousandths of a percent.
			this.numTaxPate.Maximum = (decimal)99999 * (decimal).001;
			this.numTaxPate.Minimum = 0;
			this.numTaxPate.Increment = (decimal).001;
			this.numTaxPate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// Holding an arrow button steps by 0.05 after 2 seconds and by 0.2 after 5 seconds,
			// instead of the base 0.001.
			this.numTaxPate.Accelerations.Add(new NumericUpDownAcceleration(2, (decimal).05));
			this.numTaxPate.Accelerations.Add(new NumericUpDownAcceleration(5, (decimal).2));

			//TFPrice.rdtにある税率の値がUInt値の最大値に指定されている場合には、税率を表示しない
			uint rate;
			// Any stored value above 99999 (the largest amount the box can show) is displayed as
			// 0.
			if(m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxRate > 99999)
			{
				rate = 0;
			}
			else
			{
				rate = m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxRate;
			}
			// The division is floating point, so 8000 becomes 8.000 and 10500 becomes 10.500.
			this.numTaxPate.Value =  (decimal)(rate / 1000.0);

			//ラジオボタン「端数金の処理」の設定を行う
			switch(m_xml.PRICEXML.m_FStandardPriceSetting.m_FFractions)
			{
				case 0:
					this.radRoundDown.Checked = true;
					break;
				case 1:
					this.radRoundUp.Checked = true;
					break;
                case 2:
                    this.radHalfAdjust.Checked = true;
                    break;
				// Unknown codes fall back to the first option, as they do in each of the switches
				// below.
				default:
					this.radRoundDown.Checked = true;
					break;
			}
			//ラジオボタン「小数点の位置」の設定を行う
			switch(m_xml.PRICEXML.m_FStandardPriceSetting.m_FDecimalPointPosition)
			{
				case 0:
					this.radDecimal_0.Checked = true;
					break;
				case 1:
					this.radDecimal_1.Checked = true;
					break;
				case 2:
					this.radDecimal_2.Checked = true;
					break;
				default:
					this.radDecimal_0.Checked = true;
					break;
			}
			//ラジオボタン「金額区切り記号」の設定を行う
			switch(m_xml.PRICEXML.m_FStandardPriceSetting.m_FGroupingSymbol)
			{
				case 0:
					this.radSplit_0.Checked = true;
					break;
				case 1:
					this.radSplit_1.Checked = true;
					break;
				default:
					this.radSplit_0.Checked = true;
					break;
			}

			//ラジオボタン「価格シート選択」の設定を行う
			switch(m_xml.PRICEXML.m_FStandardPriceSetting.m_FPricingSheets)
			{
				// Sheet codes start at 1, not 0. The group is hidden, but its value is still
				// restored here and written back by saveXML.
				case 1:
					this.radSheet_1.Checked = true;
					break;
				case 2:
					this.radSheet_2.Checked = true;
					break;
				default:
					this.radSheet_1.Checked = true;
					break;
			}

			//税金含む定額焼付をする、しないの表示設定
			this.cmbSelectTaxPrint.Items.Add(m_M506106.strMSG.STR_NOTHING_2292);
			// Item order matters: index 0 and index 1 are what saveXML turns into tax codes 1 and
			// 2.
			this.cmbSelectTaxPrint.Items.Add(m_M506106.strMSG.STR_SOME_2291);
			this.cmbSelectTaxPrint.SelectedIndex = 0;
			// Code 0 means tax-exclusive, and codes 1 and 2 mean tax-inclusive with combo index 0
			// or 1. Checking a radio raises TaxChange, which enables or disables the combo to
			// match.
			switch(m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxProcessing)
			{
				case 0:
					//外税にする
					this.radOutsideTax.Checked = true;
					break;
				case 1:
					//内税にする
					this.radInsideTax.Checked = true;
					this.cmbSelectTaxPrint.SelectedIndex = 0;
					break;
				case 2:
					this.radInsideTax.Checked = true;
					this.cmbSelectTaxPrint.SelectedIndex = 1;
					break;
				default:
					this.radOutsideTax.Checked = true;
					break;
			}
		}

		/// <summary>
		/// コントロールにメッセージテキストを設定します
		/// </summary>
		private void setString()
		{
			//税率
			this.lblTaxRate.Text = m_M506106.strMSG.STR_TAX_RATE_4441; 
			//端数金の処理
			this.grpFraction.Text = m_M506106.strMSG.STR_BROKEN_NUMBER_4442; 
			//切り捨て */
			this.radRoundDown.Text = m_M506106.strMSG.STR_CUT_DOWN_4447; 
			//切り上げ */
			this.radRoundUp.Text = m_M506106.strMSG.STR_CUT_OUT_4448; 
			//四捨五入 */
			this.radHalfAdjust.Text = m_M506106.strMSG.STR_ROUND_OFF_4449;
			//小数点の位置 */
			this.grpDecimal.Text = m_M506106.strMSG.STR_DECIMAL_POINT_POSITION_4443; 
			this.radDecimal_0.Text = m_M506106.strMSG.STR_0000_0_4450; 
			this.radDecimal_1.Text = m_M506106.strMSG.STR_0000_1_4451; 
			this.radDecimal_2.Text = m_M506106.strMSG.STR_0000_2_4452; 
			//金額区切り記号 
			this.grpSplit.Text = m_M506106.strMSG.STR_SPLIT_SYMBOL_4444; 
			this.radSplit_0.Text = m_M506106.strMSG.STR_COMMA_4453; 
			this.radSplit_1.Text = m_M506106.strMSG.STR_PERIOD_4454; 
			//価格シート選択 */
			this.grpPriceSheet.Text = m_M506106.strMSG.STR_SELECT_PRICE_SHEET_4445; 
			this.radSheet_1.Text = m_M506106.strMSG.STR_1_4742; 
			this.radSheet_2.Text = m_M506106.strMSG.STR_2_4743; 
			//税金処理 
			this.grpTax.Text = m_M506106.strMSG.STR_TAX_PROCESS_10336;
			this.radOutsideTax.Text = m_M506106.strMSG.STR_TAX_EXCLUSIVE_10340;
			this.radInsideTax.Text = m_M506106.strMSG.STR_TAX_INCLUSIVE_10339;
			this.lblTaxPrint.Text = m_M506106.strMSG.STR_TAX_PRINT_10343;

			//OK ボタン
			this.btnOK.Text = m_M506106.strMSG.STR_OK_3878;
			//戻るボタン 
			this.btnCancel.Text = m_M506106.strMSG.STR_RETURN_20125; 

			//入力範囲
			this.lblInputRange.Text = m_M506106.strMSG.getInputRangeLabel(3, 0, 99999);
			// The range text is built for 3 decimals over 0 to 99999. It stays hidden until the
			// tax-rate box gets focus.
			this.lblInputRange.Visible = false;
		}

		/// <summary>
		/// XMLファイル保存
		/// </summary>
		private bool saveXML()
		{
			//TFPriceTable.rdtファイルに保存
			m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxRate = (uint)(this.numTaxPate.Value * 1000);
			// Each group writes the code of its checked radio. If none in a group is checked, the
			// stored code keeps its previous value.
			if(this.radRoundDown.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FFractions = 0;
			}
			if(this.radRoundUp.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FFractions = 1;
			}
			if(this.radHalfAdjust.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FFractions = 2;
			}
			if(this.radDecimal_0.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FDecimalPointPosition = 0;
			}
			if(this.radDecimal_1.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FDecimalPointPosition = 1;
			}
			if(this.radDecimal_2.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FDecimalPointPosition = 2;
			}
			if(this.radSplit_0.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FGroupingSymbol = 0;
			}
			if(this.radSplit_1.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FGroupingSymbol = 1;
			}
			if(this.radSheet_1.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FPricingSheets = 1;
			}
			if(this.radSheet_2.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FPricingSheets = 2;
			}
			if(this.radOutsideTax.Checked == true)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxProcessing = 0;
			}
			// With tax-inclusive checked, combo index 0 stores code 1 and index 1 stores code 2.
			// Any other index leaves the previous code in place.
			if(this.radInsideTax.Checked == true && this.cmbSelectTaxPrint.SelectedIndex == 0)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxProcessing = 1;
			}
			if(this.radInsideTax.Checked == true && this.cmbSelectTaxPrint.SelectedIndex == 1)
			{
				m_xml.PRICEXML.m_FStandardPriceSetting.m_FTaxProcessing = 2;
			}

            // Success is reported only when the save returns error.NONE.
            CPaymentMethodInfo.error err = m_xml.saveXML(CSingleton.CPaymentMethodInfo.getPriceXMLFileName());
			if (err == CPaymentMethodInfo.error.NONE)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// OKボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, EventArgs e)
		{
			if (saveXML())
            {
                ShowMessage(m_M506106.strMSG.STR_FINISH_REGISTRATION_61231);  //登録完了 */
            }
            else
            {
                ShowMessage(m_M506106.strMSG.STR_FAIL_REGISTRATION_3219);    //登録失敗 */
            }

			//料金設定が変更されました。
			COperationInfo oi = CSingleton.COperationInfoInatance;
			// The change flag is set after either message, whether the save succeeded or not.
			oi.PRICEBASICSETTING_CHANGE = true;
		}

		/// <summary>
		/// キャンセルボタンがクリックされた場合の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			//戻る画面に遷移してください。
			this.CloseEvent(keyBtnNumber.CANCEL);
		}

        /// <summary>
        /// 税金含む定額印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaxChange(object sender, EventArgs e)
        {
            //内税の時だけ、税金含む定額印刷を有効にする。
            if (this.radInsideTax.Checked)
            {
                // Reading radInsideTax instead of sender gives the same result, whichever of the
                // two radios raised the event.
                this.lblTaxPrint.Enabled = true;
                this.cmbSelectTaxPrint.Enabled = true;
            }
            else
            {
                this.lblTaxPrint.Enabled = false;
                this.cmbSelectTaxPrint.Enabled = false;
            }
        }

        /// <summary>
        /// 税率の数値入力に入ったときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void numTaxPate_Enter(object sender, EventArgs e)
        {
            // The range hint is visible only while the tax-rate box has focus.
            this.lblInputRange.Visible = true;
        }

        /// <summary>
        /// 税率の数値入力から出た時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void numTaxPate_Leave(object sender, EventArgs e)
        {
            this.lblInputRange.Visible = false;
            // Hides the hint, then hands the same event on to numChargeLeave.
            numChargeLeave(sender, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Left and Right are marked handled before KeyBoadDown, which still receives every
            // key.
            if (e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Right)
            {
                e.Handled = true;
            }

            KeyBoadDown(e);
        }
        /// <summary>
        /// ESCキーとカーソルキーの方向キーを押した時のみの呼ばれるメソッド
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Returning true consumes the key, so arrow keys do not change the radio-button
            // selection.
            switch (keyData)
            {
                case Keys.Down: // 下キーで順方向にフォーカスを移動させる。
                    // Only controls that are tab stops are visited, and the focus wraps around.
                    // The OK and Cancel buttons have TabStop off, so arrow keys skip them.
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                    return true;
                case Keys.Up: // 上キーで逆方向にフォーカスを移動させる。
                    this.SelectNextControl(ActiveControl, false, true, true, true);
                    return true;
                case Keys.Left:
                case Keys.Right: // 左右キーではフォーカスを移動させない。
                    return true;
                default:
                    return base.ProcessDialogKey(keyData);
            }

        }
	}
}
