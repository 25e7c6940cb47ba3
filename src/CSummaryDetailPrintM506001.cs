namespace ZENROTIX.Summary.Summary
{
	using System.Collections.Generic;

	/// <summary>
	/// 予約印刷モード選択のためのデータクラス
	/// </summary>
	internal class CSummaryDetailPrintM506001 : ZENROTIX.Summary.Summary.CSummaryDetail
	{
		/// <summary>
		/// 項目抽出クラス
		/// </summary>
		private CSummaryItemExtraction m_CSummaryItemExtraction;
		
		/// <summary>
		/// サマリー処理結果　CSVファイル取得データ
		/// </summary>
		private CSummaryList m_List;

		/// <summary>
		/// サマリー内容データ　CSVファイル取得データ
		/// </summary>
		private CSummaryList m_kindList_s2;

		/// <summary>
		/// 選択可能なチャンネル一覧
		/// </summary>
		private List<string> m_lstbSelectCh;

		/// <summary>
		/// セレクトチャンネル文言
		/// </summary>
		private string m_lblSelectCh;

		/// <summary>
		/// グループボックス文言格納配列
		/// </summary>
		private List<string> m_grpBoxList;
		
		/// <summary>
		/// 同時プリント文言
		/// </summary>
		private string m_lblSamePrint;

		/// <summary>
		/// コピープリント文言
		/// </summary>
		private string m_lblCopyPrint;

		/// <summary>
		/// ご注文リピーター文言
		/// </summary>
		private string m_lblCharge1;
		
		/// <summary>
		/// ブックの魅力文言
		/// </summary>
		private string m_lblCharge2;

		/// <summary>
		/// 露光済み文言
		/// </summary>
		private string m_lblPrice;

		/// <summary>
		/// 全部伝票文言
		/// </summary>
		private string m_lblShipNum;
		
		/// <summary>
		/// セールス文言
		/// </summary>
		private string m_lblSale;

		/// <summary>
		/// 機能文言
		/// </summary>
		private string m_btnFunction;

		/// <summary>
		/// もどる文言
		/// </summary>
		private string m_btnReturn;

		/// <summary>
		/// テキストボックス枚数格納配列
		/// </summary>
		private int [,] m_txtArray;

		/// <summary>
		/// セーブ処理
		/// </summary>
		/// <param name="fileName"></param>
		public override void save(string fileName)
        {

        }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSummaryDetailPrintM506001()
		{
			// Both helpers are created here so GetChannelList and MakeData can run before
			// SetCSummaryList; m_kindList_s2 stays null until SetCSummaryList is called, and
			// SetShowGroupBoxData reads it.
			m_CSummaryItemExtraction = new CSummaryItemExtraction();
			m_List = new CSummaryList();
			
			m_lstbSelectCh = new List<string>();
			m_grpBoxList = new List<string>();
		}

		/// <summary>
		/// リストの設定
		/// </summary>
		/// <param name="summarylist">サマリー処理結果　CSVファイル取得データ</param>
		/// <param name="kindList_s2">サマリー内容データ　CSVファイル取得データ</param>
		public void SetCSummaryList(CSummaryList summarylist, CSummaryList kindList_s2)
		{
			// The lists are held by reference, not copied, so later changes to the caller's lists
			// show up in the next MakeData or GetChannelList call.
			m_List = summarylist;
			m_kindList_s2 = kindList_s2;
		}

		/// <summary>
		/// リストの取得
		/// </summary>
		/// <returns>リスト</returns>
		public List<string> GetChannelList()
		{
			MakeNoChList();
			return m_lstbSelectCh;
		}

		/// <summary>
		/// Noチャンネル文字列生成
		/// </summary>
		private void MakeNoChList()
		{
			List<string> ListCh = new List<string>();
			List<int> ListIndex = new List<int>();

			m_CSummaryItemExtraction.setItem(m_List.ListSumaryItem);
			// The start row is taken from the second set-row entry plus one, so m_List must report
			// at least two set rows or this throws.
			m_CSummaryItemExtraction.getIndexList(this.m_List.getSetRowInfo()[1].row + 1, out ListCh, out ListIndex);

			// リストをクリア
			m_lstbSelectCh.Clear();
			
			// 選択可能なチャンネル一覧Noをリストに登録
			for (int index = 0; index < ListCh.Count; index++)
			{
				// ListCh and ListIndex are read at the same index, so they must come back the same
				// length; each entry is the channel number, a space, then column 2 of the matching
				// item.
				m_lstbSelectCh.Add(ListCh[index] + " " + this.m_List.ListSumaryItem[ListIndex[index]][2]);
			}
		}

		/// <summary>
		/// 表示する情報作成
		/// </summary>
		/// <param name="itemIndex"></param>
		public void MakeData(int itemIndex)
		{
			List<CSummaryItem> itemList = new List<CSummaryItem>();
			List<string> strList = new List<string>();
			
			m_CSummaryItemExtraction.setItem(m_List.ListSumaryItem);
			// itemIndex must lie within the column-2 key list, otherwise strList[itemIndex]
			// throws; no range check is made here.
			m_CSummaryItemExtraction.getIndexList(2, out strList);	
			m_CSummaryItemExtraction.findItem(2, strList[itemIndex], out itemList);

			SetShowData(itemList);
		}

		/// <summary>
		/// 表示するチャンネル作成
		/// </summary>
		/// <param name="NoList"></param>
		private void SetShowData(List<CSummaryItem> NoList)
		{
			// The group box data, labels and text box data are rebuilt on every call, so the
			// values always match the last itemIndex passed to MakeData.
			SetShowGroupBoxData(NoList);
			SetShowLabelData();
			SetShowTextBoxData(NoList);
		}

		/// <summary>
		/// グループボックスの表示データ作成
		/// </summary>
		/// <param name="NoList"></param>
		private void SetShowGroupBoxData(List<CSummaryItem> NoList)
		{
			// Unless column 4 of the first item is listed below, one button is built and the step
			// is 4; an empty NoList throws at NoList[0].
			int grpBoxSize = 1;
			int sizeAdj = 4;

			//グループボックス生成
			string grpBoxTitle = CMSGINIFile.getMessage(5594) + " " + NoList[0][1] + ":" + NoList[0][2];

			switch (NoList[0][4])
			{
				//レギュラーnorm/Mini/Pocket
				case "1":
				case "2":
				case "3":
					grpBoxSize = 3;
					break;
				//XL550,XL620,XL800
				case "8":
				case "9":
				case "10":
					// For kinds 8 to 10 the title is only column 1, without the message prefix,
					// and the three buttons take consecutive items.
					grpBoxTitle = NoList[0][1];
					grpBoxSize = 3;
					sizeAdj = 1;
					break;
			}

			//生成したテキストを初期化して格納
			m_grpBoxList.Clear();

			//グループボックスのタイトル情報を格納
			m_grpBoxList.Add(grpBoxTitle);

			// With kinds 1 to 3 the items read are 0, 4 and 8, so NoList must hold at least 9
			// items; with kinds 8 to 10 it must hold 3.
			int index = 0;
			
			//ボタン表示情報を作成
			for (int i = 0; i < grpBoxSize; i++)
			{
				string func = ExtractListInfo(m_kindList_s2.ListSumaryItem, NoList[index][4]);
				m_grpBoxList.Add(func + ":" + NoList[index][5]);
				index += sizeAdj;
			}
		}

		/// <summary>
		/// ラベルの表示データ作成
		/// </summary>
		private void SetShowLabelData()
		{
			m_lblSelectCh = CMSGINIFile.getMessage(3346);
			m_lblSamePrint = CMSGINIFile.getMessage(2318);
			m_lblCopyPrint = CMSGINIFile.getMessage(4430);
			m_lblCharge1 = CMSGINIFile.getMessage(2253);
			m_lblCharge2 = CMSGINIFile.getMessage(2254);
			m_lblPrice = CMSGINIFile.getMessage(2256);
			m_lblShipNum = CMSGINIFile.getMessage(3238);
			m_lblSale = CMSGINIFile.getMessage(2251);
			m_btnFunction = CMSGINIFile.getMessage(2736);
			m_btnReturn = CMSGINIFile.getMessage(20125);
		}

		/// <summary>
		/// テキストボックスの表示データ作成
		/// </summary>
		/// <param name="NoList"></param>
		private void SetShowTextBoxData(List<CSummaryItem> NoList)
		{
			// The row count follows the same kind switch as the group box: 12 rows for kinds 1 to
			// 3, 3 rows for kinds 8 to 10, and 4 rows otherwise.
			int txtBoxSize = 4;	//テキストボックス生成枚数
			
			//生成枚数分初期化
			switch (NoList[0][4])
			{
				//レギュラーnorm/Mini/Pocket
				case "1":
				case "2":
				case "3":
					txtBoxSize = 12;
					break;
				//XL550,XL620,XL800
				case "8":
				case "9":
				case "10":
					txtBoxSize = 3;
					break;
			}

			m_txtArray = new int[txtBoxSize,3];

			for (int i = 0; i < txtBoxSize; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					// Every cell starts at -1 so that a row with no readable item shows "-1", and
					// so the sums below can tell the first value apart from later ones.
					m_txtArray[i,j] = -1;
				}
			}

			//生成枚数分
			for (int i = 0; i < txtBoxSize; i++)
			{
				// Rows are read in strides: with 12 rows, row 0 takes items 0, 12, 24 and so on.
				// Column 0 keeps the last non-empty value, while columns 1 and 2 are summed over
				// the stride.
				for (int j = i; j < NoList.Count; j += txtBoxSize)
				{
					// CSV異常時に落ちないようにするため、try～catchを追加
					try {

						if (NoList[j][6] != "")
						{
							m_txtArray[i, 0] = int.Parse(NoList[j][6]);
						}

						if (m_txtArray[i, 1] < 0)
						{
							// On the first value the -1 marker is replaced, not added to; for
							// example 5 then 3 gives 8, not 7.
							m_txtArray[i, 1] = int.Parse(NoList[j][7]);
						}
						else
						{
							m_txtArray[i, 1] += int.Parse(NoList[j][7]);
						}

						if (m_txtArray[i, 2] < 0)
						{
							m_txtArray[i, 2] = int.Parse(NoList[j][9]);
						}
						else
						{
							m_txtArray[i, 2] += int.Parse(NoList[j][9]);
						}

					} catch {
					}
				}
			}
		}

		/// <summary>
		/// 文字列取得
		/// </summary>
		/// <param name="CSummaryItemList"></param>
		/// <param name="strInfo1"></param>
		/// <returns></returns>
		private string ExtractListInfo(List<CSummaryItem> CSummaryItemList, string strInfo1)
		{
			List<CSummaryItem> itemList = new List<CSummaryItem>();
			CSummaryItemExtraction CSummaryItemExtraction = new CSummaryItemExtraction();
			try
			{
				CSummaryItemExtraction.setItem(CSummaryItemList);
				// The first item whose column 2 equals strInfo1 supplies the name; when nothing
				// matches or the lookup fails, the result is an empty string.
				CSummaryItemExtraction.findItem(2, strInfo1, out itemList);

				if (itemList.Count == 0)
				{
					return "";
				}

				return itemList[0][2];
			}
			catch 
			{
				return "";
			}
		}

		/// <summary>
		/// セレクトチャンネル文言
		/// </summary>
		public string lblSelectCh
		{
			get	
			{
				return m_lblSelectCh;
			}
		}
		
		/// <summary>
		/// 同時プリント文言
		/// </summary>
		public string lblSamePrint
		{
			get	
			{
				return m_lblSamePrint;
			}
		}

		/// <summary>
		/// コピープリント文言
		/// </summary>
		public string lblCopyPrint
		{
			get	
			{
				return m_lblCopyPrint;
			}
		}

		/// <summary>
		/// ご注文リピーター文言
		/// </summary>
		public string lblCharge1
		{
			get	
			{
				return m_lblCharge1;
			}
		}
		
		/// <summary>
		/// ブックの魅力文言
		/// </summary>
		public string lblCharge2
		{
			get	
			{
				return m_lblCharge2;
			}
		}

		/// <summary>
		/// 露光済み文言
		/// </summary>
		public string lblPrice
		{
			get	
			{
				return m_lblPrice;
			}
		}

		/// <summary>
		/// 全部伝票文言
		/// </summary>
		public string lblShipNum
		{
			get	
			{
				return m_lblShipNum;
			}
		}
		
		/// <summary>
		/// セールス文言
		/// </summary>
		public string lblSale
		{
			get	
			{
				return m_lblSale;
			}
		}

		/// <summary>
		/// 機能文言
		/// </summary>
		public string btnFunction
		{
			get	
			{
				return m_btnFunction;
			}
		}

		/// <summary>
		/// もどる文言
		/// </summary>
		public string btnReturn
		{
			get	
			{
				return m_btnReturn;
			}
		}
		
		/// <summary>
		/// グループボックスのインデックスプロパティ
		/// </summary>
		public string this[ int index ]
		{
			get
			{
				// These values exist only after MakeData; index 0 is the title and the buttons
				// follow from index 1.
				return m_grpBoxList[index];
			}
		}

		/// <summary>
		/// グループボックスのサイズプロパティ
		/// </summary>
		public int grpBoxSize
		{
			get	
			{
				return m_grpBoxList.Count;
			}
		}
		
		/// <summary>
		/// テキストボックスのインデックスプロパティ
		/// </summary>
		public string this[int row, int column]
		{
			get
			{
				// This throws until MakeData has created m_txtArray; a cell that was never filled
				// reads as "-1".
				return m_txtArray[row, column].ToString();
			}
		}

		/// <summary>
		/// テキストボックスの行サイズプロパティ
		/// </summary>
		public int txtBoxRow
		{
			get	
			{
				return m_txtArray.GetLength(0); 
			}
		}

		/// <summary>
		/// テキストボックスの列サイズプロパティ
		/// </summary>
		public int txtBoxColumn
		{
			get	
			{
				return m_txtArray.GetLength(1); 
			}
		}
	}
}
