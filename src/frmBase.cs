/*
 * Base Windows Forms form for the summary and setting screens. Most helpers take a parent control,
 * collect every control nested under it through the recursive GetAllControls, and then set one
 * property on all of them or on those of one type. Closing is reported to outside code through the
 * closeWindow event rather than by closing the form here. The class also builds each screen's
 * window title from the message table and shows a one-second message box. It scales numeric
 * strings by the decimal position from the basic price setting and handles arrow and page keys for
 * focus and scrolling.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZENROTIX.Controller.OperationScreen;

namespace ZENROTIX.Summary.Summary
{
    public class frmBase : System.Windows.Forms.Form
    {
       
        #region function

        //--------------------------------------------------
        //
        // \brief   フォームを閉じるイベント    
        // \param   number
        // \return  none 
        //
        //--------------------------------------------------
        public void CloseEvent(keyBtnNumber number)
        {
            // The pressed button and the form's ToString text are logged to memory before any
            // handler runs.
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "push button =" + number.ToString());
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "end window=" + this.ToString());

            // The event arguments carry the button identity and this form, so one handler can
            // serve several screens and tell them apart.
            BtnEventArgs eventArgs = new BtnEventArgs();
            eventArgs.m_BtnNumber = number;
            eventArgs.m_Form = this;
            // The event is invoked directly, so a handler has to be attached to closeWindow before
            // this is called.
            closeWindow(this, eventArgs);
        }

        /// <summary>
        /// Overwrites the text of every non-empty subitem in the list with strClaer, leaving the
        /// item text in column 0 unchanged.
        /// </summary>
        public void ClearListView(ListView list, string strClaer)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                // j starts at 1 because SubItems[0] holds the item's own text, which is kept.
                for (int j = 1; j < list.Items[i].SubItems.Count; j++)
                {
                    // Empty cells stay empty; for example, a row "A", "12", "" with strClaer "-"
                    // becomes "A", "-", "".
                    if (list.Items[i].SubItems[j].Text != "")
                        list.Items[i].SubItems[j].Text = strClaer;
                }
            }
        }

        //--------------------------------------------------
        //
        // \brief   フォントを変更する
        // \param   top
        //          strFont
        // \return  none 
        //
        //--------------------------------------------------
        public void ChangeFont(Control top, string strFont)
        {
            // Every nested control gets the face name strFont, height 16 pixels, regular weight.
            Control[] controls = GetAllControls(top);

            foreach (Control nextControl in controls)
            {
                nextControl.Font = new System.Drawing.Font(strFont, 16, FontStyle.Regular, GraphicsUnit.Pixel);
            }

        }
        //--------------------------------------------------
        //
        // \brief   コンポーネントを表示／非表示にする
        // \param   top
        //          visible
        // \return  none 
        //
        //--------------------------------------------------
        public void ChangeVisible(Control top, bool visible)
        {
            // GetAllControls leaves out top itself, so only its descendants are shown or hidden.
            Control[] controls = GetAllControls(top);

            foreach (Control nextControl in controls)
            {
                nextControl.Visible = visible;
            }
        }
        //--------------------------------------------------
        //
        // \brief   テキストボックスの文字の表示位置を変更する
        // \param   top
        //          pos
        // \return  none 
        //
        //--------------------------------------------------
        public void ChangeTextAlign(Control top, HorizontalAlignment pos)
        {
            Control[] controls = GetAllControls(top);

            foreach (Control nextControl in controls)
            {
                // Controls of any type other than TextBoxEx are skipped.
                if (nextControl is TextBoxEx)
                {
                    ((TextBoxEx)nextControl).TextAlign = pos;
                }
            }
        }




        //--------------------------------------------------
        //
        // \brief   ボタンの背景色を変更する
        // \param   top
        //          color
        // \return  none 
        //
        //--------------------------------------------------
        public void ChangeButtonBackColor(Control top, System.Drawing.Color color)
        {
            Control[] controls = GetAllControls(top);

            foreach (Control nextControl in controls)
            {
                if (nextControl is Button)
                {
                    ((Button)nextControl).BackColor = color;
                }
            }
        }

        //--------------------------------------------------
        //
        // \brief   テキストボックスにデリミタを設定する
        //
        // \param   top
        //          strDelimiter
        //          pos
        // \return  none 
        //
        //--------------------------------------------------
        public void ChangeTextBoxSetDelimiter(Control top, string strDelimiter, int pos)
        {
            Control[] controls = GetAllControls(top);

            foreach (Control nextControl in controls)
            {
                // Both arguments are passed unchanged to each TextBoxEx; this method does not
                // interpret pos.
                if (nextControl is TextBoxEx)
                {
                    ((TextBoxEx)nextControl).SetDelimiter(strDelimiter, pos);
                }
            }
        }

        //--------------------------------------------------
        //
        // \brief   テキストボックスの表示になる文字を設定する
        // \param   top
        //          strChar
        // \return  none 
        //          ※この文字はDelimiterではないので注意
        //--------------------------------------------------
        public void ChangeTextBoxChar(Control top, string strChar)
        {
            Control[] controls = GetAllControls(top);

            foreach (Control nextControl in controls)
            {
                // Replaces the whole Text of every TextBoxEx under top, including any value the
                // user has typed.
                if (nextControl is TextBoxEx)
                {
                    ((TextBoxEx)nextControl).Text = strChar;
                }
            }
        }

        //--------------------------------------------------
        //
        // \brief   frmWindow上のコントロールを取得する
        // \param   top
        // \return  コントロールすべて
        //--------------------------------------------------
        protected Control[] GetAllControls(Control top)
        {
            // Children are collected depth-first, each control listed before its own descendants.
            ArrayList list = new ArrayList();
            foreach (Control control in top.Controls)
            {
                list.Add(control);
                // Recursing into each child reaches controls nested in panels and group boxes at
                // any depth.
                list.AddRange(GetAllControls(control));
            }
            // The untyped ArrayList is converted to Control[] for the callers' foreach loops; a
            // top with no children yields an empty array.
            return (Control[])list.ToArray(typeof(Control));
        }

        #endregion

        #region EVENT

		// ダイアログを閉じる通知先
		public delegate void CloseEventHandler(object sender, BtnEventArgs Btn);
        /// <summary>
        /// Raised by CloseEvent, carrying the pressed button and the form that raised it.
        /// </summary>
        public event CloseEventHandler closeWindow;

        #endregion

        public frmBase()
        { 
            // Any exception from setting KeyPreview or from logging is caught and ignored, so
            // construction of the form still completes.
            try
            {
                // キーボードのコマンドを使いやすくするため
                KeyPreview = true;
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "start window=" + this.ToString());
            }
            catch (System.Exception e)
            {
            }
        }



        //
        // \brief   デストラクタ
        //
        ~frmBase()
        {
        }

        /// <summary>
        /// Button identities passed to CloseEvent and forwarded to closeWindow handlers; they take
        /// the default values 0 to 17 in the order listed.
        /// </summary>
        public enum keyBtnNumber
        {
            OK,
            CANCEL,
            RETRUN,
            BTN0,
            BTN1,
            BTN2,
            BTN3,
            BTN4,
            BTN5,
            BTN6,
            BTN7,
            BTN8,
            BTN9,
            BTN10,
            BTN11,
            BTN12,
            BTN13,
            BTN14
        };

        public enum CMBBOX_INDEX
        {
            PRINT_CH,
            INPUT_MEDIA
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "frmBase";
            this.ResumeLayout(false);

        }

        #endregion


		//****************************************************************
		/// <summary>
		/// メッセージ表示(1000m秒)
		/// </summary>
		/// <param name="msg">表示するメッセージ</param>
		//****************************************************************
        public void ShowMessage(string msg) 
        {
			// The message box has no buttons and takes this form's title; CMSGINIFile message 3000
			// is passed as its last argument.
			SummaryMessageBox nkcMessageBox
				= new SummaryMessageBox(
					GetWindowTitle(this, false),
					msg,
					ZENROTIX.Controller.OperationScreen.eNkcMessageBoxButtonType.NO_BUTTON,
					CMSGINIFile.getMessage(3000)
					);
			// Show is modeless, so the code below runs without waiting for the user.
			nkcMessageBox.Show();
			// DoEvents lets the box paint before the UI thread blocks.
			Application.DoEvents();
			// Blocks the UI thread for one second, so the form does not respond while the message
			// is shown.
			System.Threading.Thread.Sleep(1000);
			// Disposing the box closes it after the fixed delay.
			nkcMessageBox.Dispose();
		}


		/// <summary>
		/// 基本料金設定の小数点位置から小数点以下の桁数を取得し
		/// 文字列にして返す
		/// </summary>
		/// <param name="strNumber">数値を表現する文字列</param>
		/// <returns>小数点位置付の文字列</returns>
		protected string getDecimalPointString(string strNumber)
		{
            // Null and empty input are returned as they are.
            if (strNumber == null || strNumber == "")
            {
                return strNumber;
            }
            
            double num;
            string answer;
			// Text that does not parse as a number is returned unchanged, for example a combo box
			// label.
			if (!double.TryParse(strNumber, out num))
			{
				return strNumber;
			}

			// 先頭の文字が数字でない場合（コンボボックスなので）
			if (!Char.IsNumber(strNumber, 0))
				return strNumber;

			// The integer is scaled down by the configured number of decimal places; for example,
			// "1234" gives "1234" for position 0, "123.4" for position 1 and "12.34" for position
			// 2, and any other position leaves it unchanged.
			switch (CSingleton.CBasicPriceSetting.getPositionOfDecimalPoint())
			{
                case 0:
                    return strNumber;
				case 1:
                    num = num / 10;
                    answer = num.ToString("0.0");
                    return answer;
				case 2:
                    num = num / 100;
                    answer = num.ToString("0.00");
                    return answer;
                default:
                    return strNumber;
			}
        }

		/// <summary>
		/// ウインドウタイトルを取得する。
		/// </summary>
		/// <param name="frm"></param>
		/// <param name="passwordFlag"></param>
		/// <returns></returns>
		public String GetWindowTitle(frmBase frm, Boolean passwordFlag)
		{
			String title = null;
			// The checks are separate ifs, not else-ifs, so when a form matches more than one type
			// the last match decides. Each title is a screen message, eight spaces, message 6795
			// and the screen code in brackets, and an unmatched form leaves title null.
			if (frm is frmSummaryM506000)
			{
				title = CMSGINIFile.getMessage(2252) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 00 ]";
			}
            if (frm is frmSummaryDetailPrintM506001)
			{
				title = CMSGINIFile.getMessage(3262) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 01 ]";
			}
            if (frm is frmSummaryDetailMediaAddM506002)
			{
				title = CMSGINIFile.getMessage(3277) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 02 ]";
			}
            if (frm is frmSummaryDetailMediaSaveM506003)
			{
                title = CMSGINIFile.getMessage(41335) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 03 ]";
			}
            if (frm is frmSummaryDetailIndexM506004)
			{
				title = CMSGINIFile.getMessage(3386) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 04 ]";
			}
			if (frm is frmSummaryDetailMediaCopyM506005)
			{
				title = CMSGINIFile.getMessage(10158) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 05 ]";
			}
            if (frm is frmSummaryDetailTotalCounterM506006)
			{
                title = CMSGINIFile.getMessage(3336) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 06 ]";
			}
            if (frm is frmSummaryDetailTotalCounter2M506007)
			{
				title = CMSGINIFile.getMessage(3347) + "        " + CMSGINIFile.getMessage(6795) + " [ 5060 - 07 ]";
			}
            if (frm is frmSettingPrintM506101)
			{
                title = CMSGINIFile.getMessage(2108) + "        " + CMSGINIFile.getMessage(6795) + " [ 5061 - 01 ]";
			}
            if (frm is frmSettingMediaAddM506102)
			{
				title = CMSGINIFile.getMessage(2109) + "        " + CMSGINIFile.getMessage(6795) + " [ 5061 - 02 ]";
			}
            if (frm is frmSettingIndexM506104)
			{
				title = CMSGINIFile.getMessage(2110) + "        " + CMSGINIFile.getMessage(6795) + " [ 5061 - 04 ]";
			}
			if (frm is frmSettingBasicPriceM506106)
			{
				title = CMSGINIFile.getMessage(2113) + "        " + CMSGINIFile.getMessage(6795) + " [ 5061 - 06 ]";
			}

			// With the flag set, "       [SP]" is appended; for an unmatched form this gives only
			// that suffix, because concatenation treats null as empty.
			if (passwordFlag == true)
			{
				title = title + "       [SP]";
			}
			return title;
		}

		/// <summary>
		/// キーボードの「↑」と「↓」でフォーカス移動処理
		/// </summary>
		/// <param name="e"></param>
		public void KeyBoadDown(KeyEventArgs e)
		{
			// When a ListBox has focus, the arrow keys keep their usual job of moving the
			// selection.
			if (this.ActiveControl is System.Windows.Forms.ListBox == true)
				return;

			// The Up arrow key moves focus to the previous tab stop, wrapping around.
			if (e.KeyValue == (int)Keys.Up)
			{
				this.SelectNextControl(this.ActiveControl, false, true, true, true);
				e.Handled = true;
			}
			// The Down arrow key moves focus to the next tab stop, wrapping around.
			if (e.KeyValue == (int)Keys.Down)
			{
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
				e.Handled = true;
			}
		}

		/// <summary>
		/// ListViewでのKeyDown(PageUp,PageDown)に対する処理
		/// </summary>
		/// <param name="e"></param>
		/// <param name="List"></param>
		protected void ChangeFocus_ListView(KeyEventArgs e, ListView List)
		{
			// Both keys are ignored unless the list has focus and at least one item, so Items[0]
			// always exists.
			if (List.Focused == true && List.Items.Count > 0)
			{
				if (e.KeyValue == (int)Keys.PageUp)
				{
					// Page Up jumps to the first item.
					List.TopItem = List.Items[0];
					return;
				}
				else if (e.KeyValue == (int)Keys.PageDown)
				{
					// Page Down scrolls so the last item is on top.
					List.TopItem = List.Items[List.Items.Count - 1];
				}
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// ListBoxでのKeyDown(PageUp,PageDown)に対する処理
		/// </summary>
		/// <param name="e"></param>
		/// <param name="List"></param>
		protected void ChangeFocus_ListBox(KeyEventArgs e, ListBox List)
		{
			if (List.Focused == true)
			{
				if (e.KeyValue == (int)Keys.PageUp)
				{
					// Page Up scrolls to the first item.
					List.TopIndex = 0;
					return;
				}
				else if (e.KeyValue == (int)Keys.PageDown)
				{
					// Page Down scrolls to the last item; an empty list gives -1.
					List.TopIndex = List.Items.Count - 1;
				}
			}
			else
			{
				return;
			}
		}

		/// <summary>
		/// '&'文字を入力するとショートカット処理が良からぬ処理を行うため
		/// '&&''に置換するメソッド
		/// </summary>
		protected string addAndAfterAnd(string strText)
		{
			string retText = strText;
			// Each "&" becomes "&&", so "A&B" is shown as "A&B" instead of underlining B as a
			// mnemonic.
			retText = retText.Replace("&", "&&");
			return retText;
		}

	}
}
