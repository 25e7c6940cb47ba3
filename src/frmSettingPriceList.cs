/*
 * Base screen for editing prices per selectable item. A subclass calls MakePriceFields to build
 * the group boxes, AddPrices once per item in list order, and ShowItems to fill the list and show
 * the first item. m_prices holds one [group, row, level] array per item. On every selection
 * change, the values on screen are first stored back into the previously selected item and then
 * the new item's values are loaded, so edits survive switching. OK stores the screen once more,
 * has the subclass write every item into the price model, saves the XML and reports the result;
 * Cancel writes nothing from m_prices.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// 項目を選択して、その料金（グループ×行×料金1／料金2）を設定する画面のベース
	/// （M506101・M506102）。選択を切り替えても入力値は項目ごとに保持する。
	/// </summary>
	public class frmSettingPriceList : frmSetting
	{
		#region member

		protected CTotalCSV m_CTotalCSV = CSingleton.CTotalCSVInstance;
		protected CPaymentMethodInfo m_xml = CSingleton.CPaymentMethodInfo;
		/// <summary>
		/// Read once when the form is created, so later changes to the decimal setting do not reach
		/// this screen.
		/// </summary>
		protected int m_decimalPoint = CSingleton.CBasicPriceSetting.getPositionOfDecimalPoint();

		/// <summary>項目ごとの料金 [グループ, 行, 料金1／料金2]</summary>
		protected List<int[,,]> m_prices = new List<int[,,]>();

		/// <summary>
		/// Indexed [group, row, level], where level 0 is price 1 and level 1 is price 2.
		/// </summary>
		private NumericUpDownEx[,,] m_numPrice;
		private GroupBox[] m_grpPrice;
		private Label[,] m_lblRow;
		/// <summary>
		/// The item whose values are on screen; it changes only after those values have been stored
		/// back.
		/// </summary>
		private int m_selectedIndex;

		private Label lblSelectItem;
		private ListBox lstbSelectItem;
		private Label lblInputRange;
		private Button btnOK;
		private Button btnCancel;

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmSettingPriceList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 料金欄（groups個のグループに rows 行×料金1／料金2）を作る
		/// </summary>
		protected void MakePriceFields(int groups, int rows, string price1, string price2)
		{
			m_grpPrice = new GroupBox[groups];
			m_lblRow = new Label[groups, rows];
			m_numPrice = new NumericUpDownEx[groups, rows, 2];
			for (int g = 0; g < groups; g++)
			{
				GroupBox group = new GroupBox();
				group.Name = "grpPrice" + (g + 1);
				// Groups tile two per line. With rows = 3, each box is 156 high and the line step
				// is 166, so group 0 sits at (290, 10), group 1 at (650, 10) and group 2 at (290,
				// 176).
				group.Location = new Point(290 + (g % 2) * 360, 10 + (g / 2) * (rows * 32 + 70));
				group.Size = new Size(350, rows * 32 + 60);
				AddLabel(group, price1, 170);
				AddLabel(group, price2, 260);
				for (int r = 0; r < rows; r++)
				{
					m_lblRow[g, r] = new Label();
					m_lblRow[g, r].Location = new Point(10, 52 + r * 32);
					m_lblRow[g, r].Size = new Size(155, 28);
					group.Controls.Add(m_lblRow[g, r]);
					for (int level = 0; level < 2; level++)
					{
						NumericUpDownEx num = new NumericUpDownEx();
						num.Name = "numPrice" + (g + 1) + "_" + (r + 1) + "_" + (level + 1);
						// Level 0 sits at x = 170 and level 1 at x = 260, under the price 1 and
						// price 2 headings added above.
						num.Location = new Point(170 + level * 90, 50 + r * 32);
						num.Size = new Size(85, 28);
						num.Enter += selectTextForNumericUpDown;
						num.Leave += numChargeLeave;
						m_numPrice[g, r, level] = num;
						group.Controls.Add(num);
					}
				}
				m_grpPrice[g] = group;
				this.Controls.Add(group);
			}
			// Called after every field exists, with the whole form, so the decimal setting reaches
			// all of them.
			ChangeNumericUpDownDecimalPoint(this, m_decimalPoint);
		}

		private static void AddLabel(GroupBox group, string text, int x)
		{
			Label label = new Label();
			label.Text = text;
			label.Location = new Point(x, 22);
			label.Size = new Size(85, 25);
			group.Controls.Add(label);
		}

		/// <summary>
		/// 項目の料金（グループごとの [行, 料金1／料金2]）を保持する。無いグループは0
		/// </summary>
		protected void AddPrices(List<int[,]> groupPrices)
		{
			// Sized from the fields, so MakePriceFields must run first. Groups absent from
			// groupPrices stay 0, and passing more groups than fields throws
			// IndexOutOfRangeException.
			int[,,] prices = new int[m_numPrice.GetLength(0), m_numPrice.GetLength(1), 2];
			for (int g = 0; g < groupPrices.Count; g++)
			{
				for (int r = 0; r < prices.GetLength(1); r++)
				{
					prices[g, r, 0] = groupPrices[g][r, 0];
					prices[g, r, 1] = groupPrices[g][r, 1];
				}
			}
			m_prices.Add(prices);
		}

		/// <summary>
		/// 選択項目と料金を表示する。項目が無い時はメッセージを表示し、戻るボタンのみにする
		/// </summary>
		protected void ShowItems(string heading, IList<string> names, string ok, string cancel, string inputRange)
		{
			this.lblSelectItem.Text = heading;
			this.btnOK.Text = ok;
			this.btnCancel.Text = cancel;
			this.lblInputRange.Text = inputRange;
			// With no items, the list stays empty and the fields and OK are hidden, so
			// getInTheNumericUpDown is never reached through OK.
			if (names.Count == 0)
			{
				ShowDispItemNotFoundMessage();
				InvalidationDisp();
				return;
			}
			foreach (string name in names)
			{
				this.lstbSelectItem.Items.Add(name);
			}
			// The first item is shown before it is selected, so the selection keeps its prices.
			m_selectedIndex = 0;
			detailed(0);
			// Setting SelectedIndex raises SelectedIndexChanged, which stores the screen into item
			// 0 and reloads it unchanged, since detailed(0) already showed item 0.
			this.lstbSelectItem.SelectedIndex = 0;
		}

		/// <summary>
		/// 料金欄を隠し、戻るボタンのみにする
		/// </summary>
		protected void InvalidationDisp()
		{
			foreach (GroupBox group in m_grpPrice)
			{
				group.Visible = false;
			}
			this.lblInputRange.Visible = false;
			this.btnOK.Visible = false;
		}

		/// <summary>
		/// 選択された項目の料金欄の見出しと行の名前を設定する（使わないグループは null）
		/// </summary>
		protected virtual void ShowTitles(int index)
		{
		}

		/// <summary>
		/// グループの見出しと行の名前を設定する。title が null のグループは表示しない
		/// </summary>
		protected void SetGroup(int group, string title, params string[] rows)
		{
			// A null title hides the group; its rows keep whatever values they hold.
			m_grpPrice[group].Visible = (title != null);
			m_grpPrice[group].Text = addAndAfterAnd(title ?? "");
			// Only the rows passed in are relabelled; any further rows keep their earlier text.
			for (int r = 0; r < rows.Length; r++)
			{
				m_lblRow[group, r].Text = rows[r];
			}
		}

		/// <summary>
		/// 表示している料金を、表示中の項目に保持する
		/// </summary>
		private void getInTheNumericUpDown()
		{
			// The array is modified in place inside m_prices, so no reassignment is needed.
			int[,,] prices = m_prices[m_selectedIndex];
			for (int g = 0; g < m_numPrice.GetLength(0); g++)
			{
				for (int r = 0; r < m_numPrice.GetLength(1); r++)
				{
					for (int level = 0; level < 2; level++)
					{
						prices[g, r, level] = getNumericUpDownDecimalValue(m_numPrice[g, r, level]);
					}
				}
			}
		}

		private void detailed(int index)
		{
			int[,,] prices = m_prices[index];
			for (int g = 0; g < m_numPrice.GetLength(0); g++)
			{
				for (int r = 0; r < m_numPrice.GetLength(1); r++)
				{
					for (int level = 0; level < 2; level++)
					{
						setNumericUpDownDecimalValue(m_numPrice[g, r, level], prices[g, r, level]);
					}
				}
			}
			// Called after the values are loaded, so the subclass sees the item's data when it
			// hides or labels groups.
			ShowTitles(index);
		}

		/// <summary>
		/// 料金を料金XMLモデルに入れる（OK時）
		/// </summary>
		protected virtual void changePriceXML()
		{
		}

		private void lstbSelectItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The values on screen still belong to the previous item: keep them there first.
			getInTheNumericUpDown();
			detailed(this.lstbSelectItem.SelectedIndex);
			// Updated last: setting it before getInTheNumericUpDown would store the old item's
			// values into the new item.
			m_selectedIndex = this.lstbSelectItem.SelectedIndex;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			getInTheNumericUpDown();
			changePriceXML();
			// ERROR_OK has the same value as NONE, so either name would match here.
			if (m_xml.saveXML(m_xml.getPriceXMLFileName()) == CPaymentMethodInfo.error.NONE)
			{
				// Message 61231 is shown after a successful save and message 3219 after a failed
				// one.
				ShowMessage(CMSGINIFile.getMessage(61231));
			}
			else
			{
				ShowMessage(CMSGINIFile.getMessage(3219));
			}
			// Set whether the save succeeded or failed.
			CSingleton.COperationInfoInatance.PRICESETTING_CHANGE = true;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseEvent(keyBtnNumber.CANCEL);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			ChangeFocus_ListBox(e, this.lstbSelectItem);
			// Left and Right are marked handled before KeyBoadDown sees the event.
			if (e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Right)
			{
				e.Handled = true;
			}
			KeyBoadDown(e);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.lblSelectItem = new System.Windows.Forms.Label();
			this.lstbSelectItem = new System.Windows.Forms.ListBox();
			this.lblInputRange = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSelectItem
			// 
			this.lblSelectItem.Location = new System.Drawing.Point(10, 10);
			this.lblSelectItem.Name = "lblSelectItem";
			this.lblSelectItem.Size = new System.Drawing.Size(260, 25);
			// 
			// lstbSelectItem
			// 
			this.lstbSelectItem.Location = new System.Drawing.Point(10, 40);
			this.lstbSelectItem.Name = "lstbSelectItem";
			this.lstbSelectItem.Size = new System.Drawing.Size(260, 600);
			this.lstbSelectItem.TabIndex = 0;
			this.lstbSelectItem.SelectedIndexChanged += new System.EventHandler(this.lstbSelectItem_SelectedIndexChanged);
			// 
			// lblInputRange
			// 
			this.lblInputRange.Location = new System.Drawing.Point(290, 620);
			this.lblInputRange.Name = "lblInputRange";
			this.lblInputRange.Size = new System.Drawing.Size(400, 25);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(700, 660);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(140, 50);
			this.btnOK.TabIndex = 1;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(850, 660);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(140, 50);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// frmSettingPriceList
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1012, 730);
			this.Controls.Add(this.lblSelectItem);
			this.Controls.Add(this.lstbSelectItem);
			this.Controls.Add(this.lblInputRange);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSettingPriceList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
