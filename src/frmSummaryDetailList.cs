/*
 * Base screen for detail lists: a derived form calls SetHeadings and ShowItems, and overrides
 * ShowItem to describe one item through AddRow calls. MakeRows resets m_rows, runs ShowItem and
 * returns what it collected, and both the selection handler and exportFile get their rows this
 * way. The screen shows only the selected item's rows, with decimal points added to price and
 * sales, while export walks every listed item.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// 項目を選択して、その内訳（単価・件数・売上）を一覧表示する詳細画面のベース
	/// （M506002～M506005）
	/// </summary>
	public class frmSummaryDetailList : frmSummaryDetail
	{
		#region member

		protected CTotalCSV m_CTotalCSV = CSingleton.CTotalCSVInstance;

		/// <summary>
		/// エクスポートファイル名（各画面で設定する）
		/// </summary>
		protected string m_strExportFileName;

		/// <summary>
		/// ShowItem で作られた内訳（項目・単価・件数・売上、小数点位置は未調整）
		/// </summary>
		private List<string[]> m_rows = new List<string[]>();

		private Label lblSelectItem;
		private ListBox lstbSelectItem;
		private ListView lstvDetails;
		private ColumnHeader clmItem;
		private ColumnHeader clmPrice;
		private ColumnHeader clmNumber;
		private ColumnHeader clmSales;
		private Button btnFunction;
		private Button btnReturn;

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmSummaryDetailList()
		{
			InitializeComponent();
			this.btnFunction.Text = CMSGINIFile.getMessage(2736);
			this.btnReturn.Text = CMSGINIFile.getMessage(20125);
		}

		/// <summary>
		/// 内訳一覧の見出しを設定する（単価の見出しがnullの時は単価列を表示しない）
		/// </summary>
		protected void SetHeadings(string price, string number, string sales)
		{
			// A null price heading hides the price column by giving it width 0; the column text is
			// still set to null.
			if (price == null)
			{
				this.clmPrice.Width = 0;
			}
			this.clmPrice.Text = price;
			this.clmNumber.Text = number;
			this.clmSales.Text = sales;
		}

		/// <summary>
		/// 選択項目を表示し、先頭を選択する。項目が無い時はメッセージを表示し、戻るボタンのみにする
		/// </summary>
		protected void ShowItems(string heading, IList<string> names)
		{
			this.lblSelectItem.Text = heading;
			this.lstbSelectItem.Items.Clear();
			// With no names, a not-found message is shown and everything except the return button
			// is hidden.
			if (names == null || names.Count == 0)
			{
				ShowDispItemNotFoundMessage();
				this.lblSelectItem.Visible = false;
				this.lstbSelectItem.Visible = false;
				this.lstvDetails.Visible = false;
				this.btnFunction.Visible = false;
				return;
			}
			foreach (string name in names)
			{
				this.lstbSelectItem.Items.Add(name);
			}
			// Selecting the first name raises SelectedIndexChanged, so its rows appear without a
			// click.
			this.lstbSelectItem.SelectedIndex = 0;
		}

		/// <summary>
		/// 選択された項目の内訳を AddRow で作る
		/// </summary>
		protected virtual void ShowItem(int index)
		{
		}

		/// <summary>
		/// 内訳を1行追加する（集計削除時は件数・売上を0にする）
		/// 見出し行は label のみを渡す
		/// </summary>
		protected void AddRow(string label, string price = null, string number = null, string sales = null)
		{
			// Only rows with a number are zeroed, so a heading row, which passes the label alone,
			// keeps its blank cells.
			if (number != null && CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE)
			{
				number = "0";
				sales = "0";
			}
			m_rows.Add(new string[] { label, price ?? "", number ?? "", sales ?? "" });
		}

		/// <summary>
		/// 項目の内訳を作る
		/// </summary>
		private List<string[]> MakeRows(int index)
		{
			// A fresh list keeps the rows of the previously built item out of the result.
			m_rows = new List<string[]>();
			ShowItem(index);
			return m_rows;
		}

		private void lstbSelectItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.lstvDetails.Items.Clear();
			// SelectedIndex is -1 when nothing is selected, and then the list stays empty.
			if (this.lstbSelectItem.SelectedIndex >= 0)
			{
				// 単価・売上は小数点位置付きで表示する
				foreach (string[] row in MakeRows(this.lstbSelectItem.SelectedIndex))
				{
					this.lstvDetails.Items.Add(new ListViewItem(new string[] {
						row[0], getDecimalPointString(row[1]), row[2], getDecimalPointString(row[3]) }));
				}
			}
		}

		private void btnFunction_Click(object sender, EventArgs e)
		{
			try
			{
				frmSummaryFunctionExport1 frmFucntion1 = new frmSummaryFunctionExport1();
				frmFucntion1.ShowDialog();

				// Only BTN1 exports; any other button closes the dialog with no action here.
				if (frmFucntion1.GetBtnInfo() == keyBtnNumber.BTN1)
				{
					exportFile(GetExportFileName(m_strExportFileName));
				}
			}
			catch
			{
				// Any exception from the dialog or the export is logged, and export message 1 is
				// shown.
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "Export failure. There is a problem in the CSV file. ");
				ShowExportMessage(1);
			}
		}

		/// <summary>
		/// 全項目の内訳をエクスポートする（見出し行、続けて各項目の名前と内訳の行、タブ区切りUTF-16）
		/// </summary>
		public void exportFile(string fileName)
		{
			CExportCSV clsExport = new CExportCSV();
			// Export column 0 holds the item name and each row array starts at column 1, so price
			// lands in column 2 and sales in column 4.
			List<int> strSign = new List<int>();
			// 単価（列2）と売上（列4）に小数点位置を付ける
			strSign.Add(2);
			strSign.Add(4);
			clsExport.setPositionOfDecimalPoint(CSingleton.CBasicPriceSetting.getPositionOfDecimalPoint(), strSign);

			for (int j = 0; j < this.lstvDetails.Columns.Count; j++)
			{
				// Row 0 holds the column headings, shifted right by one like the data.
				clsExport[j + 1, 0] = this.lstvDetails.Columns[j].Text;
			}
			int y = 1;
			for (int i = 0; i < this.lstbSelectItem.Items.Count; i++)
			{
				clsExport[0, y] = this.lstbSelectItem.Items[i].ToString();
				List<string[]> rows = MakeRows(i);
				// An item with no rows still takes its own line for its name; otherwise the name
				// shares the line of its first row, so an item with two rows fills lines y and
				// y+1.
				if (rows.Count == 0)
				{
					y++;
				}
				foreach (string[] row in rows)
				{
					for (int j = 0; j < row.Length; j++)
					{
						clsExport[j + 1, y] = row[j];
					}
					y++;
				}
			}
			// The result of writeCSV, cast to int, picks the message shown.
			ShowExportMessage((int)clsExport.writeCSV(fileName, true, "utf-16", "\t"));
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			CloseEvent(keyBtnNumber.RETRUN);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			this.ChangeFocus_ListBox(e, this.lstbSelectItem);
			this.KeyBoadDown(e);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.lblSelectItem = new System.Windows.Forms.Label();
			this.lstbSelectItem = new System.Windows.Forms.ListBox();
			this.lstvDetails = new System.Windows.Forms.ListView();
			this.clmItem = new System.Windows.Forms.ColumnHeader();
			this.clmPrice = new System.Windows.Forms.ColumnHeader();
			this.clmNumber = new System.Windows.Forms.ColumnHeader();
			this.clmSales = new System.Windows.Forms.ColumnHeader();
			this.btnFunction = new System.Windows.Forms.Button();
			this.btnReturn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblSelectItem
			// 
			this.lblSelectItem.Location = new System.Drawing.Point(10, 10);
			this.lblSelectItem.Name = "lblSelectItem";
			this.lblSelectItem.Size = new System.Drawing.Size(300, 25);
			// 
			// lstbSelectItem
			// 
			this.lstbSelectItem.Location = new System.Drawing.Point(10, 40);
			this.lstbSelectItem.Name = "lstbSelectItem";
			this.lstbSelectItem.Size = new System.Drawing.Size(300, 600);
			this.lstbSelectItem.TabIndex = 0;
			this.lstbSelectItem.SelectedIndexChanged += new System.EventHandler(this.lstbSelectItem_SelectedIndexChanged);
			// 
			// lstvDetails
			// 
			this.lstvDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.clmItem, this.clmPrice, this.clmNumber, this.clmSales });
			this.lstvDetails.FullRowSelect = true;
			this.lstvDetails.Location = new System.Drawing.Point(330, 10);
			this.lstvDetails.Name = "lstvDetails";
			this.lstvDetails.Size = new System.Drawing.Size(670, 630);
			this.lstvDetails.TabIndex = 1;
			this.lstvDetails.View = System.Windows.Forms.View.Details;
			this.clmItem.Text = "";
			this.clmItem.Width = 300;
			this.clmPrice.Width = 120;
			this.clmPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.clmNumber.Width = 110;
			this.clmNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.clmSales.Width = 120;
			this.clmSales.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// btnFunction
			// 
			this.btnFunction.Location = new System.Drawing.Point(690, 660);
			this.btnFunction.Name = "btnFunction";
			this.btnFunction.Size = new System.Drawing.Size(140, 50);
			this.btnFunction.TabIndex = 2;
			this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
			// 
			// btnReturn
			// 
			this.btnReturn.Location = new System.Drawing.Point(850, 660);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(140, 50);
			this.btnReturn.TabIndex = 3;
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			// 
			// frmSummaryDetailList
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1012, 730);
			this.Controls.Add(this.lblSelectItem);
			this.Controls.Add(this.lstbSelectItem);
			this.Controls.Add(this.lstvDetails);
			this.Controls.Add(this.btnFunction);
			this.Controls.Add(this.btnReturn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSummaryDetailList";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
