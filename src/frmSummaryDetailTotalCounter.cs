/*
 * Base screen for two total counter screens. The constructor adds label and read-only value rows
 * to four group boxes. A caller then runs MakeShowData to read a CSV file into the model and
 * ShowData to copy the model's texts and figures onto the controls, and ClearData sets every
 * figure to "0". The combo box switches between the print channel and input media lists and saves
 * its choice per screen in the software settings. The function button either flags a reset and
 * closes, or exports the shown figures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// トータルカウンタ画面のベース（M506006・M506007）
	/// </summary>
	public class frmSummaryDetailTotalCounter : frmSummaryDetail
	{
		#region member

		/// <summary>
		/// Shared singletons; m_COperationInfo carries the reset flag set from the function menu.
		/// </summary>
		protected CStartUpParameter m_CStartUpParameter = CSingleton.CStartUpParameterInatance;
		protected COperationInfo m_COperationInfo = CSingleton.COperationInfoInatance;
		/// <summary>
		/// Model that holds headings, labels and figures after MakeData.
		/// </summary>
		private CSummaryDetailTotalCounterM506006_07 m_CSummaryDetailTotalCounter = new CSummaryDetailTotalCounterM506006_07();

		/// <summary>
		/// Each label array pairs, index by index, with the value array after it; AddFigureRows
		/// creates both.
		/// </summary>
		private Label[] m_lblPaperTotal;
		private TextBoxEx[] m_txtPaperTotal;
		private Label[] m_lblTotalImage;
		private TextBoxEx[] m_txtTotalImage;
		private Label[] m_lblTotalMediaCopy;
		private TextBoxEx[] m_txtTotalMediaCopy;
		private Label[] m_lblFilmDevelopNum;
		private TextBoxEx[] m_txtFilmDevelopNum;

		private GroupBox grpPaperTotal;
		private GroupBox grpTotalImage;
		private GroupBox grpTotalMediaCopy;
		private GroupBox grpFilmDevelopmentNum;
		private Label lblTotalWriteType;
		private ListView listvTotalWriteType;
		private ColumnHeader clmWriteType;
		private ColumnHeader clmDisposeNum;
		private Label lblTotalPrintDetails;
		private ComboBox cmbSelectDetails;
		private ListView lstvTotalDetails_PrintCh;
		private ColumnHeader clmCH;
		private ColumnHeader clmC1;
		private ColumnHeader clmP1;
		private ColumnHeader clmH1;
		private ListView lstvTotalDetails_InputMedia;
		private ColumnHeader clmInputMedia;
		private ColumnHeader clmC2;
		private ColumnHeader clmP2;
		private ColumnHeader clmH2;
		private Button btnFunction;
		private Button btnReturn;

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmSummaryDetailTotalCounter()
		{
			InitializeComponent();
			// The counts fix how many rows each group has: 4, 2, 1 and 8.
			AddFigureRows(grpPaperTotal, 4, out m_lblPaperTotal, out m_txtPaperTotal);
			AddFigureRows(grpTotalImage, 2, out m_lblTotalImage, out m_txtTotalImage);
			AddFigureRows(grpTotalMediaCopy, 1, out m_lblTotalMediaCopy, out m_txtTotalMediaCopy);
			AddFigureRows(grpFilmDevelopmentNum, 8, out m_lblFilmDevelopNum, out m_txtFilmDevelopNum);
		}

		/// <summary>
		/// トータルカウンタのCSVファイルを読み込み、表示データを作る
		/// </summary>
		/// <param name="strFilePath">CSVファイルパス</param>
		public void MakeShowData(string strFilePath)
		{
			// The path must be set before MakeData reads it.
			m_CSummaryDetailTotalCounter.SetCSVFilePath(strFilePath);
			m_CSummaryDetailTotalCounter.MakeData();
		}

		/// <summary>
		/// 作ったデータを画面に表示する
		/// </summary>
		public void ShowData()
		{
			// Reads the model as MakeShowData left it, so this belongs after that call.
			CSummaryDetailTotalCounterM506006_07 data = m_CSummaryDetailTotalCounter;

			grpPaperTotal.Text = data.grpPaperTotal;
			SetFigures(m_lblPaperTotal, m_txtPaperTotal, data.lblgrpPaperTotal, data.txtgrpPaperTotal);
			grpTotalImage.Text = data.grpTotalImage;
			SetFigures(m_lblTotalImage, m_txtTotalImage, data.lblgrpTotalImage, data.txtgrpTotalImage);
			grpTotalMediaCopy.Text = data.grpTotalMediaCopy;
			// The media copy group has one row, so its single label and figure are wrapped in
			// one-element arrays.
			SetFigures(m_lblTotalMediaCopy, m_txtTotalMediaCopy, new string[] { data.lblgrpTotalMediaCopy }, new string[] { data.txtgrpTotalMediaCopy });

			lblTotalWriteType.Text = data.lblTotalWriteType;
			clmWriteType.Text = data.clmWriteType;
			clmDisposeNum.Text = data.clmDisposeNum;
			SetListItems(listvTotalWriteType, data.listvTotalWriteType);

			lblTotalPrintDetails.Text = data.lblTotalPrintDetails;
			clmCH.Text = data.clmCH;
			clmInputMedia.Text = data.clmInputMedia;
			// Both detail lists share the same three count column headings.
			clmC1.Text = clmC2.Text = data.clmC;
			clmP1.Text = clmP2.Text = data.clmP;
			clmH1.Text = clmH2.Text = data.clmH;
			SetListItems(lstvTotalDetails_PrintCh, data.lstvTotalDetails_PrintCh);
			SetListItems(lstvTotalDetails_InputMedia, data.lstvTotalDetails_InputMedia);
			cmbSelectDetails.Items.Clear();
			cmbSelectDetails.Items.AddRange(data.cmbSelectDetails);
			// Setting the index raises SelectedIndexChanged, which shows the matching list and
			// saves the index again; a saved input media choice gives 1 and anything else gives 0.
			cmbSelectDetails.SelectedIndex = (ComboIndex == (int)CMBBOX_INDEX.INPUT_MEDIA) ? 1 : 0;

			grpFilmDevelopmentNum.Text = data.grpFilmDevelopmentNum;
			SetFigures(m_lblFilmDevelopNum, m_txtFilmDevelopNum, data.lblgrpFilmDevelopNum, data.txtgrpFilmDevelopNum);
			// With an empty film development list the group is hidden, and exportFile then leaves
			// it out.
			grpFilmDevelopmentNum.Visible = (data.getCFilmDevelopmentList_8Size() != 0);

			btnFunction.Text = data.btnFunction;
			btnReturn.Text = data.btnReturn;
		}

		/// <summary>
		/// 表示している数値をすべて0にする
		/// </summary>
		public void ClearData()
		{
			// Only the figures are reset; labels and headings keep their text.
			foreach (TextBoxEx[] values in new TextBoxEx[][] { m_txtPaperTotal, m_txtTotalImage, m_txtTotalMediaCopy, m_txtFilmDevelopNum })
			{
				foreach (TextBoxEx value in values)
				{
					value.Text = "0";
				}
			}
			ClearListView(listvTotalWriteType, "0");
			ClearListView(lstvTotalDetails_PrintCh, "0");
			ClearListView(lstvTotalDetails_InputMedia, "0");
		}

		/// <summary>
		/// ファンクションボタンを表示／非表示にする
		/// </summary>
		public void ChangeVisible(bool visible)
		{
			btnFunction.Visible = visible;
		}

		#region private

		/// <summary>
		/// グループにラベルと数値の行を並べる
		/// </summary>
		private void AddFigureRows(GroupBox group, int count, out Label[] labels, out TextBoxEx[] values)
		{
			// Row i sits at y = 25 + 32 * i, so the 8 film rows end at 249 + 28 = 277, inside the
			// group's height of 290, and the 4 paper rows end at 149, inside 160.
			labels = new Label[count];
			values = new TextBoxEx[count];
			for (int i = 0; i < count; i++)
			{
				labels[i] = new Label();
				// Names come from the group name and the row number, such as grpPaperTotal_lbl0.
				labels[i].Name = group.Name + "_lbl" + i;
				labels[i].Location = new Point(10, 25 + i * 32);
				labels[i].Size = new Size(280, 28);
				labels[i].TextAlign = ContentAlignment.MiddleLeft;
				values[i] = new TextBoxEx();
				values[i].Name = group.Name + "_txt" + i;
				values[i].Location = new Point(300, 25 + i * 32);
				values[i].Size = new Size(150, 28);
				values[i].ReadOnly = true;
				values[i].TabStop = false;
				values[i].Text = "0";
				group.Controls.Add(labels[i]);
				group.Controls.Add(values[i]);
			}
		}

		/// <summary>
		/// Loops over the label count, so texts and figures must have at least that many entries;
		/// extra entries are ignored.
		/// </summary>
		private static void SetFigures(Label[] labels, TextBoxEx[] values, string[] texts, string[] figures)
		{
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].Text = texts[i];
				values[i].Text = figures[i];
			}
		}

		/// <summary>
		/// 2次元配列の行を一覧に入れる（nullは空欄）
		/// </summary>
		private static void SetListItems(ListView list, string[,] rows)
		{
			// Column 0 of each array row becomes the item text and the later columns become
			// subitems; a 3 by 4 array gives 3 items with 3 subitems each.
			list.Items.Clear();
			for (int i = 0; i < rows.GetLength(0); i++)
			{
				ListViewItem item = new ListViewItem(rows[i, 0] ?? "");
				for (int j = 1; j < rows.GetLength(1); j++)
				{
					item.SubItems.Add(rows[i, j] ?? "");
				}
				list.Items.Add(item);
			}
		}

		/// <summary>
		/// 保存しているコンボボックスの選択（M506006・M506007ごと）
		/// </summary>
		private int ComboIndex
		{
			get
			{
				// The runtime type decides which stored value is used, so
				// frmSummaryDetailTotalCounter2M506007 uses IndexM506007 and every other instance
				// uses IndexM506006.
				if (this is frmSummaryDetailTotalCounter2M506007)
				{
					return CSingleton.CSoftSettingInfoInatance.IndexM506007;
				}
				return CSingleton.CSoftSettingInfoInatance.IndexM506006;
			}
			set
			{
				if (this is frmSummaryDetailTotalCounter2M506007)
				{
					CSingleton.CSoftSettingInfoInatance.IndexM506007 = value;
				}
				else
				{
					CSingleton.CSoftSettingInfoInatance.IndexM506006 = value;
				}
			}
		}

		private void cmbSelectDetails_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Any index other than the input media one shows the print channel list.
			bool inputMedia = (cmbSelectDetails.SelectedIndex == (int)CMBBOX_INDEX.INPUT_MEDIA);
			lstvTotalDetails_PrintCh.Visible = !inputMedia;
			lstvTotalDetails_InputMedia.Visible = inputMedia;
			// Saved so that the next ShowData for this screen restores the same list.
			ComboIndex = cmbSelectDetails.SelectedIndex;
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			CloseEvent(keyBtnNumber.RETRUN);
		}

		/// <summary>
		/// ファンクション：リセット（BTN1）・エクスポート（BTN2）・戻る（BTN10）
		/// </summary>
		private void btnFunction_Click(object sender, EventArgs e)
		{
			frmSummaryFunctionExport2 function = new frmSummaryFunctionExport2();
			function.ShowDialog();

			// BTN1 only sets TOTALCOUNT_DELETE and closes with BTN10; the figures on this form are
			// not changed here.
			if (function.GetBtnInfo() == keyBtnNumber.BTN1)
			{
				m_COperationInfo.TOTALCOUNT_DELETE = true;
				CloseEvent(keyBtnNumber.BTN10);
			}
			else if (function.GetBtnInfo() == keyBtnNumber.BTN2)
			{
				// BTN2 exports; any other button does nothing.
				exportFile(GetExportFileName("total_counter.csv"));
			}
		}

		/// <summary>
		/// 表示している数値をエクスポートする（タブ区切りUTF-16）
		/// </summary>
		public void exportFile(string fileName)
		{
			CExportCSV clsExport = new CExportCSV();
			// y is the next free export row, passed by reference so that each section starts below
			// the last.
			int y = 0;
			exportFigures(clsExport, ref y, grpPaperTotal, m_lblPaperTotal, m_txtPaperTotal);
			exportFigures(clsExport, ref y, grpTotalImage, m_lblTotalImage, m_txtTotalImage);
			exportFigures(clsExport, ref y, grpTotalMediaCopy, m_lblTotalMediaCopy, m_txtTotalMediaCopy);
			if (grpFilmDevelopmentNum.Visible)
			{
				exportFigures(clsExport, ref y, grpFilmDevelopmentNum, m_lblFilmDevelopNum, m_txtFilmDevelopNum);
			}
			exportList(clsExport, ref y, lblTotalWriteType.Text, listvTotalWriteType);
			// Only the detail list on screen is exported.
			exportList(clsExport, ref y, lblTotalPrintDetails.Text, lstvTotalDetails_InputMedia.Visible ? lstvTotalDetails_InputMedia : lstvTotalDetails_PrintCh);
			ShowExportMessage((int)clsExport.writeCSV(fileName, true, "utf-16", "\t"));
		}

		/// <summary>
		/// グループの見出し、続けてラベルと数値の行を書く
		/// </summary>
		private static void exportFigures(CExportCSV clsExport, ref int y, GroupBox group, Label[] labels, TextBoxEx[] values)
		{
			// The group heading goes in column 0 of its own row, then each label and value go in
			// columns 1 and 2; the 4 paper rows fill rows 0 to 4, so the next group starts at row
			// 5.
			clsExport[0, y++] = group.Text;
			for (int i = 0; i < labels.Length; i++)
			{
				clsExport[1, y] = labels[i].Text;
				clsExport[2, y++] = values[i].Text;
			}
		}

		/// <summary>
		/// 一覧の見出し、列の見出し、続けて各行を書く
		/// </summary>
		private static void exportList(CExportCSV clsExport, ref int y, string title, ListView list)
		{
			// A title row, then a row of column headings, then one row per item; everything except
			// the title starts at column 1.
			clsExport[0, y++] = title;
			for (int j = 0; j < list.Columns.Count; j++)
			{
				clsExport[j + 1, y] = list.Columns[j].Text;
			}
			y++;
			foreach (ListViewItem item in list.Items)
			{
				for (int j = 0; j < item.SubItems.Count; j++)
				{
					clsExport[j + 1, y] = item.SubItems[j].Text;
				}
				y++;
			}
		}

		#endregion

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// Both detail lists share one position and size, and the input media list starts hidden,
		/// so the print channel list shows first.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpPaperTotal = new System.Windows.Forms.GroupBox();
			this.grpTotalImage = new System.Windows.Forms.GroupBox();
			this.grpTotalMediaCopy = new System.Windows.Forms.GroupBox();
			this.grpFilmDevelopmentNum = new System.Windows.Forms.GroupBox();
			this.lblTotalWriteType = new System.Windows.Forms.Label();
			this.listvTotalWriteType = new System.Windows.Forms.ListView();
			this.clmWriteType = new System.Windows.Forms.ColumnHeader();
			this.clmDisposeNum = new System.Windows.Forms.ColumnHeader();
			this.lblTotalPrintDetails = new System.Windows.Forms.Label();
			this.cmbSelectDetails = new System.Windows.Forms.ComboBox();
			this.lstvTotalDetails_PrintCh = new System.Windows.Forms.ListView();
			this.clmCH = new System.Windows.Forms.ColumnHeader();
			this.clmC1 = new System.Windows.Forms.ColumnHeader();
			this.clmP1 = new System.Windows.Forms.ColumnHeader();
			this.clmH1 = new System.Windows.Forms.ColumnHeader();
			this.lstvTotalDetails_InputMedia = new System.Windows.Forms.ListView();
			this.clmInputMedia = new System.Windows.Forms.ColumnHeader();
			this.clmC2 = new System.Windows.Forms.ColumnHeader();
			this.clmP2 = new System.Windows.Forms.ColumnHeader();
			this.clmH2 = new System.Windows.Forms.ColumnHeader();
			this.btnFunction = new System.Windows.Forms.Button();
			this.btnReturn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// grpPaperTotal
			// 
			this.grpPaperTotal.Location = new System.Drawing.Point(10, 10);
			this.grpPaperTotal.Name = "grpPaperTotal";
			this.grpPaperTotal.Size = new System.Drawing.Size(470, 160);
			// 
			// grpTotalImage
			// 
			this.grpTotalImage.Location = new System.Drawing.Point(10, 175);
			this.grpTotalImage.Name = "grpTotalImage";
			this.grpTotalImage.Size = new System.Drawing.Size(470, 95);
			// 
			// grpTotalMediaCopy
			// 
			this.grpTotalMediaCopy.Location = new System.Drawing.Point(10, 275);
			this.grpTotalMediaCopy.Name = "grpTotalMediaCopy";
			this.grpTotalMediaCopy.Size = new System.Drawing.Size(470, 65);
			// 
			// grpFilmDevelopmentNum
			// 
			this.grpFilmDevelopmentNum.Location = new System.Drawing.Point(10, 345);
			this.grpFilmDevelopmentNum.Name = "grpFilmDevelopmentNum";
			this.grpFilmDevelopmentNum.Size = new System.Drawing.Size(470, 290);
			// 
			// lblTotalWriteType
			// 
			this.lblTotalWriteType.Location = new System.Drawing.Point(500, 10);
			this.lblTotalWriteType.Name = "lblTotalWriteType";
			this.lblTotalWriteType.Size = new System.Drawing.Size(490, 25);
			// 
			// listvTotalWriteType
			// 
			this.listvTotalWriteType.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.clmWriteType, this.clmDisposeNum });
			this.listvTotalWriteType.FullRowSelect = true;
			this.listvTotalWriteType.Location = new System.Drawing.Point(500, 40);
			this.listvTotalWriteType.Name = "listvTotalWriteType";
			this.listvTotalWriteType.Size = new System.Drawing.Size(490, 230);
			this.listvTotalWriteType.View = System.Windows.Forms.View.Details;
			this.clmWriteType.Width = 300;
			this.clmDisposeNum.Width = 160;
			this.clmDisposeNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotalPrintDetails
			// 
			this.lblTotalPrintDetails.Location = new System.Drawing.Point(500, 280);
			this.lblTotalPrintDetails.Name = "lblTotalPrintDetails";
			this.lblTotalPrintDetails.Size = new System.Drawing.Size(240, 25);
			// 
			// cmbSelectDetails
			// 
			this.cmbSelectDetails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSelectDetails.Location = new System.Drawing.Point(750, 278);
			this.cmbSelectDetails.Name = "cmbSelectDetails";
			this.cmbSelectDetails.Size = new System.Drawing.Size(240, 28);
			this.cmbSelectDetails.SelectedIndexChanged += new System.EventHandler(this.cmbSelectDetails_SelectedIndexChanged);
			// 
			// lstvTotalDetails_PrintCh
			// 
			this.lstvTotalDetails_PrintCh.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.clmCH, this.clmC1, this.clmP1, this.clmH1 });
			this.lstvTotalDetails_PrintCh.FullRowSelect = true;
			this.lstvTotalDetails_PrintCh.Location = new System.Drawing.Point(500, 310);
			this.lstvTotalDetails_PrintCh.Name = "lstvTotalDetails_PrintCh";
			this.lstvTotalDetails_PrintCh.Size = new System.Drawing.Size(490, 325);
			this.lstvTotalDetails_PrintCh.View = System.Windows.Forms.View.Details;
			this.clmCH.Width = 220;
			this.clmC1.Width = 80;
			this.clmP1.Width = 80;
			this.clmH1.Width = 80;
			// 
			// lstvTotalDetails_InputMedia
			// 
			this.lstvTotalDetails_InputMedia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.clmInputMedia, this.clmC2, this.clmP2, this.clmH2 });
			this.lstvTotalDetails_InputMedia.FullRowSelect = true;
			this.lstvTotalDetails_InputMedia.Location = new System.Drawing.Point(500, 310);
			this.lstvTotalDetails_InputMedia.Name = "lstvTotalDetails_InputMedia";
			this.lstvTotalDetails_InputMedia.Size = new System.Drawing.Size(490, 325);
			this.lstvTotalDetails_InputMedia.View = System.Windows.Forms.View.Details;
			this.lstvTotalDetails_InputMedia.Visible = false;
			this.clmInputMedia.Width = 220;
			this.clmC2.Width = 80;
			this.clmP2.Width = 80;
			this.clmH2.Width = 80;
			// 
			// btnFunction
			// 
			this.btnFunction.Location = new System.Drawing.Point(700, 660);
			this.btnFunction.Name = "btnFunction";
			this.btnFunction.Size = new System.Drawing.Size(140, 50);
			this.btnFunction.TabIndex = 1;
			this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
			// 
			// btnReturn
			// 
			this.btnReturn.Location = new System.Drawing.Point(850, 660);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(140, 50);
			this.btnReturn.TabIndex = 0;
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			// 
			// frmSummaryDetailTotalCounter
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1012, 730);
			this.Controls.Add(this.grpPaperTotal);
			this.Controls.Add(this.grpTotalImage);
			this.Controls.Add(this.grpTotalMediaCopy);
			this.Controls.Add(this.grpFilmDevelopmentNum);
			this.Controls.Add(this.lblTotalWriteType);
			this.Controls.Add(this.listvTotalWriteType);
			this.Controls.Add(this.lblTotalPrintDetails);
			this.Controls.Add(this.cmbSelectDetails);
			this.Controls.Add(this.lstvTotalDetails_PrintCh);
			this.Controls.Add(this.lstvTotalDetails_InputMedia);
			this.Controls.Add(this.btnFunction);
			this.Controls.Add(this.btnReturn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSummaryDetailTotalCounter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
