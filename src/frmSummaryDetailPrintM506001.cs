/*
 * Shows per-channel print totals from the shared total CSV data, and exports the totals for every
 * channel as one tab-separated file. On load, the print list and kind list go to a
 * CSummaryDetailPrintM506001 helper. Its channel names fill the list box, and the start-up channel
 * is selected. Each selection change calls MakeData for the chosen channel and redraws the three
 * size groups from the helper's labels and its 12×3 value grid. The helper is shared state: the
 * display and the export both call MakeData on it, so after an export it holds the last channel's
 * data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	public partial class frmSummaryDetailPrintM506001 : frmSummaryDetail
	{
		//コンストラクタ
		public frmSummaryDetailPrintM506001()
		{
			InitializeComponent();

			// Double buffering with user painting and all painting in WM_PAINT reduces flicker
			// when many controls are shown and hidden at once.
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			m_CTotalCSV = CSingleton.CTotalCSVInstance;

			m_SummaryDetailPrint = new CSummaryDetailPrintM506001();

			// InitControls must follow InitializeComponent, because it copies the designer-created
			// control fields into the index arrays, and those fields are null before then.
			InitControls();

		}

		//コントロールの初期化
		private void InitControls()
		{
			//グループボックス
			m_grpBox[0] = this.grpSelectCh;
			// Index 0 is the outer box, so the size groups sit at 1 to 3; ShowDetailPrintData
			// compares these indices with grpBoxSize and the helper's group names.
			m_grpBox[1] = this.grpSize1;
			m_grpBox[2] = this.grpSize2;
			m_grpBox[3] = this.grpSize3;

			//同時プリント
			m_lblSamePrint[0] = this.lblSamePrint1;
			m_lblSamePrint[1] = this.lblSamePrint2;
			m_lblSamePrint[2] = this.lblSamePrint3;

			//焼き増し
			m_lblCopyPrint[0] = this.lblCopyPrint1;
			m_lblCopyPrint[1] = this.lblCopyPrint2;
			m_lblCopyPrint[2] = this.lblCopyPrint3;

			//料金1
			m_lblCharge1[0] = this.lblCharge1;
			// Odd-numbered labels sit on the first and third rows of each size group and even ones
			// on the second and fourth, so charge 1 and charge 2 alternate row by row.
			m_lblCharge1[1] = this.lblCharge3;
			m_lblCharge1[2] = this.lblCharge5;
			m_lblCharge1[3] = this.lblCharge7;
			m_lblCharge1[4] = this.lblCharge9;
			m_lblCharge1[5] = this.lblCharge11;

			//料金2
			m_lblCharge2[0] = this.lblCharge2;
			m_lblCharge2[1] = this.lblCharge4;
			m_lblCharge2[2] = this.lblCharge6;
			m_lblCharge2[3] = this.lblCharge8;
			m_lblCharge2[4] = this.lblCharge10;
			m_lblCharge2[5] = this.lblCharge12;

			//単価
			m_lblPrice[0] = this.lblPrice1;
			m_lblPrice[1] = this.lblPrice2;
			m_lblPrice[2] = this.lblPrice3;

			//出荷枚数
			m_lblShipNum[0] = this.lblShipNum1;
			m_lblShipNum[1] = this.lblShipNum2;
			m_lblShipNum[2] = this.lblShipNum3;

			//売り上げ
			m_lblSale[0] = this.lblSale1;
			m_lblSale[1] = this.lblSale2;
			m_lblSale[2] = this.lblSale3;

			//単価
			m_TextBox[0, 0] = this.txtPrice1;
			// Rows 0 to 3 lie in grpSize1, 4 to 7 in grpSize2 and 8 to 11 in grpSize3; within a
			// group, the first two rows sit beside the same-print label and the last two beside
			// the copy-print label.
			m_TextBox[1, 0] = this.txtPrice2;
			m_TextBox[2, 0] = this.txtPrice3;
			m_TextBox[3, 0] = this.txtPrice4;
			m_TextBox[4, 0] = this.txtPrice5;
			m_TextBox[5, 0] = this.txtPrice6;
			m_TextBox[6, 0] = this.txtPrice7;
			m_TextBox[7, 0] = this.txtPrice8;
			m_TextBox[8, 0] = this.txtPrice9;
			m_TextBox[9, 0] = this.txtPrice10;
			m_TextBox[10, 0] = this.txtPrice11;
			m_TextBox[11, 0] = this.txtPrice12;

			//出荷枚数
			m_TextBox[0, 1] = this.txtShipNum1;
			m_TextBox[1, 1] = this.txtShipNum2;
			m_TextBox[2, 1] = this.txtShipNum3;
			m_TextBox[3, 1] = this.txtShipNum4;
			m_TextBox[4, 1] = this.txtShipNum5;
			m_TextBox[5, 1] = this.txtShipNum6;
			m_TextBox[6, 1] = this.txtShipNum7;
			m_TextBox[7, 1] = this.txtShipNum8;
			m_TextBox[8, 1] = this.txtShipNum9;
			m_TextBox[9, 1] = this.txtShipNum10;
			m_TextBox[10, 1] = this.txtShipNum11;
			m_TextBox[11, 1] = this.txtShipNum12;

			//売り上げ
			m_TextBox[0, 2] = this.txtSale1;
			m_TextBox[1, 2] = this.txtSale2;
			m_TextBox[2, 2] = this.txtSale3;
			m_TextBox[3, 2] = this.txtSale4;
			m_TextBox[4, 2] = this.txtSale5;
			m_TextBox[5, 2] = this.txtSale6;
			m_TextBox[6, 2] = this.txtSale7;
			m_TextBox[7, 2] = this.txtSale8;
			m_TextBox[8, 2] = this.txtSale9;
			m_TextBox[9, 2] = this.txtSale10;
			m_TextBox[10, 2] = this.txtSale11;
			m_TextBox[11, 2] = this.txtSale12;
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			CloseEvent(keyBtnNumber.RETRUN);
		}

		private void btnFunction_Click(object sender, EventArgs e)
		{
			try {
				frmSummaryFunctionExport1 frmFucntion1 = new frmSummaryFunctionExport1();
				// ShowDialog blocks until the choice dialog closes, and only its first button
				// leads to an export.
				frmFucntion1.ShowDialog();

				if (frmFucntion1.GetBtnInfo() == keyBtnNumber.BTN1) {	//エクスポート

					//エクスポートファイル出力
					string strFileName = "";
					CStartUpParameter clsStartUpParameter = CSingleton.CStartUpParameterInatance;
					// If the configured export folder cannot be checked or created, the catch
					// below falls back to a file in the current working directory.
					try {
						if (System.IO.Directory.Exists(clsStartUpParameter.EXPORT) == false) {
							System.IO.Directory.CreateDirectory(clsStartUpParameter.EXPORT);
						}
						strFileName = clsStartUpParameter.EXPORT + "\\print_totals.csv";
					} catch (Exception) {
						strFileName = ".\\print_totals.csv";
					}
					//エクスポートファイル出力
					exportFile(strFileName);
				}
			} catch {
				//ログ出力
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "Export failure. There is a problem in the CSV file. ");

				//メッセージ表示
				ShowExportMessage(1);
			}
		}

		//プリントM506001詳細画面が開かれたとき
		private void frmSummaryDetailPrintM506001_Load(object sender, EventArgs e)
		{
			try {
				m_SummaryDetailPrint.SetCSummaryList(m_CTotalCSV.CPrintList_1, m_CTotalCSV.kindList_s2);

				m_strChList = m_SummaryDetailPrint.GetChannelList();

				// With no channels there is nothing to select, so the size groups are hidden, and
				// so is the Function button that would start an export, before returning.
				if (m_strChList.Count == 0) {
					//ログ出力
					CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "item is empty.(PrintList_1)");

					//メッセージ表示
					ShowDispItemNotFoundMessage();

					InvalidationDisp();

					//Functionの機能ボタン設定
					this.btnFunction.Visible = false;
					return;
				}

				//リスボックスに全部表示
				for (int i = 0; i < m_strChList.Count; i++) {
					//リスボックスに追加します。
					lstbSelectCh.Items.Add(m_strChList[i]);
				}

				//リスボックスに最初から選択されるチャンネル番号を配置
				lstbSelectCh.SelectedIndex = lstbSelectCh.FindString(CSingleton.CStartUpParameterInatance.CH_NO.ToString());

			} catch {
				//ログ出力
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");

				// A failure here leaves the list box as far as it was filled, but hides the size
				// groups and clears the outer title.
				InvalidationDisp();

				//Functionの機能ボタン設定
				this.btnFunction.Visible = false;
			}
		}

		//プリントM506001詳細画面のチャンネルリストボックスの選択アイテムが変わったとき
		private void lstbSelectCh_SelectedIndexChanged(object sender, EventArgs e)
		{
			try {
				// The load handler already returns on an empty list; this guard covers a selection
				// change while m_strChList holds no channels.
				if (m_strChList.Count == 0) {
					//ログ出力
					CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "item is empty.(PrintList_1)");

					//メッセージ表示
					ShowDispItemNotFoundMessage();

					InvalidationDisp();

					return;
				}

				for (int i = 0; i < m_strChList.Count; i++) {
					// Matching is by displayed text; if two channels share a name, MakeData runs
					// for each and the later one's data is shown. A null SelectedItem throws here
					// and lands in the catch below.
					if (m_strChList[i] == lstbSelectCh.SelectedItem.ToString()) {
						m_SummaryDetailPrint.MakeData(i);
					}
				}

				//表示
				ShowDetailPrintData();

			} catch {
				//ログ出力
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");

				InvalidationDisp();
			}
		}


		/// <summary>
		/// Redraws the screen from the helper's current data, so MakeData must have run for the
		/// wanted channel first.
		/// </summary>
		private void ShowDetailPrintData()
		{
			//コントロールの表示と非表示チェンジメソッドを実行
			ChangeVisible(this, true);

			lblSelectCh.Text = m_SummaryDetailPrint.lblSelectCh;

			// grpBoxSize also counts the outer box at index 0: a value of 2 shows grpSelectCh and
			// grpSize1 and hides grpSize2 and grpSize3.
			for (int i = 0; i < m_grpBox.Length; i++) {
				if (i < m_SummaryDetailPrint.grpBoxSize) {
					m_grpBox[i].Visible = true;
					m_grpBox[i].Text = addAndAfterAnd(m_SummaryDetailPrint[i]);
				} else {
					m_grpBox[i].Visible = false;
				}
			}

			// The three size groups share one set of heading texts from the helper.
			for (int i = 0; i < m_lblSamePrint.Length; i++) {
				m_lblSamePrint[i].Text = m_SummaryDetailPrint.lblSamePrint;
				m_lblCopyPrint[i].Text = m_SummaryDetailPrint.lblCopyPrint;

				m_lblPrice[i].Text = m_SummaryDetailPrint.lblPrice;
				m_lblShipNum[i].Text = m_SummaryDetailPrint.lblShipNum;
				m_lblSale[i].Text = m_SummaryDetailPrint.lblSale;
			}

			for (int i = 0; i < m_lblCharge1.Length; i++) {
				m_lblCharge1[i].Text = m_SummaryDetailPrint.lblCharge1;
				m_lblCharge2[i].Text = m_SummaryDetailPrint.lblCharge2;
			}

			btnFunction.Text = m_SummaryDetailPrint.btnFunction;
			btnReturn.Text = m_SummaryDetailPrint.btnReturn;

			//表示
			for (int i = 0; i < m_TextBox.GetLength(0); i++) {
				// Every text box is hidden first, so rows left over from a channel with more rows
				// do not stay on screen.
				for (int j = 0; j < m_TextBox.GetLength(1); j++) {
					m_TextBox[i, j].Visible = false;
				}
			}

			for (int i = 0; i < m_SummaryDetailPrint.txtBoxRow; i++) {
				// Twelve- or four-row data fills rows 0 to txtBoxRow−1 in order; with four rows,
				// that is only grpSize1.
				if (m_SummaryDetailPrint.txtBoxRow != 3) {
					for (int j = 0; j < m_SummaryDetailPrint.txtBoxColumn; j++) {
						m_TextBox[i, j].Visible = true;
						switch (j) {
							case 0:
								m_TextBox[i, j].Text = this.getDecimalPointString(m_SummaryDetailPrint[i, j]);
								break;
							case 1:
								// When the daily total has been deleted, the count shows 0 and the
								// sale shows a formatted 0 instead of the stored values, while the
								// price is still shown.
								if (CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE == false) {
									m_TextBox[i, j].Text = m_SummaryDetailPrint[i, j];
								} else {
									m_TextBox[i, j].Text = "0";
								}
								break;
							case 2:
								if (CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE == false) {
									m_TextBox[i, j].Text = this.getDecimalPointString(m_SummaryDetailPrint[i, j]);
								} else {
									m_TextBox[i, j].Text = this.getDecimalPointString("0");
								}
								break;
						}
					}
				} else {
					// Three-row data has no same-print, copy-print, price or charge split, so
					// those labels are hidden and each value goes to the first row of a group.
					for (int j = 0; j < m_lblSamePrint.Length; j++) {
						m_lblSamePrint[j].Visible = false;
						m_lblCopyPrint[j].Visible = false;
						m_lblPrice[j].Visible = false;
					}

					for (int j = 0; j < m_lblCharge1.Length; j++) {
						m_lblCharge1[j].Visible = false;
						m_lblCharge2[j].Visible = false;
					}

					for (int j = 0; j < m_SummaryDetailPrint.txtBoxColumn; j++) {
						if (j > 0) {
							// Data row i goes to text box row i*4: for i=1 that is txtShipNum5 and
							// txtSale5, the top row of grpSize2. Column 0 still gets its price
							// text but stays hidden.
							m_TextBox[i * 4, j].Visible = true;
						}
						switch (j) {
							case 0:
								m_TextBox[i * 4, j].Text = this.getDecimalPointString(m_SummaryDetailPrint[i, j]);
								break;
							case 1:
								if (CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE == false) {
									m_TextBox[i * 4, j].Text = m_SummaryDetailPrint[i, j];
								} else {
									m_TextBox[i * 4, j].Text = "0";
								}
								break;
							case 2:
								if (CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE == false) {
									m_TextBox[i * 4, j].Text = this.getDecimalPointString(m_SummaryDetailPrint[i, j]);
								} else {
									m_TextBox[i * 4, j].Text = this.getDecimalPointString("0");
								}
								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Builds one sheet for all channels by calling MakeData for each in turn, then writes it
		/// with a tab delimiter and UTF-16 encoding; the result code from writeCSV goes to
		/// ShowExportMessage.
		/// </summary>
		public void exportFile(string fileName)
		{
			CExportCSV clsExport = new CExportCSV();
			List<int> strSign = new List<int>();
			// Columns 4 and 6 receive price and sale below, the same values the screen formats
			// with getDecimalPointString.
			strSign.Add(4);
			strSign.Add(6);
			clsExport.setPositionOfDecimalPoint(CSingleton.CBasicPriceSetting.getPositionOfDecimalPoint(), strSign);

			List<string> chList = new List<string>();
			chList = m_SummaryDetailPrint.GetChannelList();

			// Seven columns, plus one header row and up to 12 rows per channel: two channels give
			// 25 rows. Channels with four or three rows use fewer, which leaves rows at the end
			// unwritten.
			clsExport.setSize(7, 12 * chList.Count + 1);
			int y = 1;
			for (int i = 0; i < chList.Count; i++) {
				m_SummaryDetailPrint.MakeData(i);

				// The header is rewritten for every channel, so it ends up with the labels of the
				// last channel built.
				clsExport[4, 0] = m_SummaryDetailPrint.lblPrice;
				clsExport[5, 0] = m_SummaryDetailPrint.lblShipNum;
				clsExport[6, 0] = m_SummaryDetailPrint.lblSale;

				// The channel name is written only on the first row of its block.
				clsExport[0, y] = chList[i];

				for (int j = 1; j < m_SummaryDetailPrint.txtBoxRow + 1; j++) {
					// Odd j is the first or third row of a group, so it takes charge 1, matching
					// the label order on screen.
					if (j % 2 != 0) {
						clsExport[3, y] = m_SummaryDetailPrint.lblCharge1;
					} else {
						clsExport[3, y] = m_SummaryDetailPrint.lblCharge2;
					}

					if (m_SummaryDetailPrint.txtBoxRow == 12) {
						if (j % 4 == 1) {
							// j = 1, 5 and 9 start a group, and j/4+1 gives group names 1, 2 and
							// 3, the same indices used for the group box titles; j = 3, 7 and 11
							// are the copy-print rows.
							clsExport[1, y] = m_SummaryDetailPrint[j / 4 + 1];
							clsExport[2, y] = m_SummaryDetailPrint.lblSamePrint;
						} else if (j % 4 == 3) {
							//焼き増し
							clsExport[2, y] = m_SummaryDetailPrint.lblCopyPrint;
						}
					} else if (m_SummaryDetailPrint.txtBoxRow == 4) {
						if (j == 1) {
							clsExport[1, y] = m_SummaryDetailPrint[j];
							clsExport[2, y] = m_SummaryDetailPrint.lblSamePrint;
						} else if (j == 3) {
							//焼き増し
							clsExport[2, y] = m_SummaryDetailPrint.lblCopyPrint;
						} else {
							clsExport[2, y] = "";
						}
					} else if (m_SummaryDetailPrint.txtBoxRow == 3) {
						// Three-row data puts one group name on each row (indices 1 to 3) and no
						// charge text.
						clsExport[1, y] = m_SummaryDetailPrint[j];
						clsExport[3, y] = "";
					}

					if (m_SummaryDetailPrint.txtBoxRow != 3) {
						// j is 1-based, so data row j−1 goes to the current output row y.
						clsExport[4, y] = m_SummaryDetailPrint[j - 1, 0];
					} else {
						clsExport[4, y] = "";
					}

					// As on screen, a deleted daily total writes 0 for count and sale, here as
					// plain unformatted text.
					if (CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE == false) {
						clsExport[5, y] = m_SummaryDetailPrint[j - 1, 1];
						clsExport[6, y] = m_SummaryDetailPrint[j - 1, 2];
					} else {
						clsExport[5, y] = "0";
						clsExport[6, y] = "0";
					}
					y++;
				}
			}
			int ret = 0;
			ret = (int)clsExport.writeCSV( fileName , true , "utf-16" , "\t" );
			ShowExportMessage(ret);
		}

		//キーダウンイベント
		protected override void OnKeyDown(KeyEventArgs e)
		{
			//リストボックスにフォーカスの切り替えを行います。
			this.ChangeFocus_ListBox(e, lstbSelectCh);
			// The Left and Right arrow keys are marked handled, but KeyBoadDown still
			// receives them.
			if (e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Right) {
				e.Handled = true;
			}
			this.KeyBoadDown(e);
		}

		//チャンネルリストボックスを除く、各項目のみ非表示させます。
		private void InvalidationDisp()
		{
			// Only the size groups are hidden; grpSelectCh stays visible with an empty title, and
			// the channel list box keeps its items.
			this.grpSize1.Visible = false;
			this.grpSize2.Visible = false;
			this.grpSize3.Visible = false;

			grpSelectCh.Text = "";
		}

	}
}
