/*
 * Prepares the data for the media price setting screen from two summary lists that setCSVXML hands
 * in; setCSVXML must be called before the other methods. getMediaList keeps only those media
 * numbers whose input row carries a name, then reads their display names from the second list.
 * MakeInfomation takes one chosen entry, decides from the input rows whether four price blocks or
 * one are shown, and fills m_priceInfoList, which PRICE and IsNormalType read back. The shared
 * CSummaryItemExtraction is pointed at whichever list each step reads. MSG loads the screen's
 * message texts once at construction.
 */
namespace ZENROTIX.Summary.Summary
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// ロジッククラス
	/// </summary>
	internal class CSettingMediaAddM506102 : ZENROTIX.Summary.Summary.CSetting
	{
		/// <summary>
		/// サマリーCSVクラス
		/// </summary>
		private CSummaryList m_InputMedialist;

		/// <summary>
		/// サマリーCSVクラス
		/// </summary>
		private CSummaryList m_list_s1;

		/// <summary>
		/// 決済方法XML解析クラス
		/// </summary>
		private CPaymentMethodInfo m_paymentXML;

		/// <summary>
		/// 項目抽出クラス
		/// </summary>
		private CSummaryItemExtraction m_CSummaryItemExtraction = new CSummaryItemExtraction();

		/// <summary>
		/// メッセージ格納クラス
		/// </summary>
		private MSG m_MSG = new MSG();

		/// <summary>
		/// 料金情報格納リスト
		/// </summary>
		private List<priceInfo> m_priceInfoList = new List<priceInfo>();

		/// <summary>
		/// 件数及び切数で通常表示かの判定
		/// </summary>
		private bool m_normal;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSettingMediaAddM506102()
		{
			// Stays true until MakeInfomation decides otherwise, so IsNormalType reports the
			// normal layout before any entry is chosen.
			m_normal = true;
		}

		/// <summary>
		/// 必要なpublic変数を受取
		/// </summary>
		/// <param name="inputlist"></param>
		/// <param name="s1_list"></param>
		/// <param name="paymentXML"></param>
		public void setCSVXML(CSummaryList inputlist, CSummaryList s1_list, CPaymentMethodInfo paymentXML)
		{
			// Only references are stored, so changes the caller later makes to these lists are
			// seen by the next call.
			m_InputMedialist = inputlist;
			m_paymentXML = paymentXML;
			m_list_s1 = s1_list;
		}

		/// <summary>
		/// フォームに表示する媒体リスト準備
		/// </summary>
		/// <returns></returns>
		public List<selectListInfo> getMediaList()
		{
			List<selectListInfo> selectList = new List<selectListInfo>();
			
			// The extractor is shared, so each method first points it at the list it needs. Here
			// it searches the input list.
			m_CSummaryItemExtraction.setItem(m_InputMedialist.ListSumaryItem);

			//ユーザーが入力した分の媒体を抜き出す
			List<CSummaryItem> workItemList;
			// getIndexList on column 2 fills this list, which is then trimmed in place. The loop
			// walks from the end so that RemoveAt does not shift entries not yet visited.
			List<string> workNoStrList;

			//媒体番号リストを作る
			m_CSummaryItemExtraction.getIndexList(2, out workNoStrList);

			//ユーザーが媒体名を入力したものを抜出
			for (int i = workNoStrList.Count - 1; i >= 0; i--)
			{
				// A number is dropped when field 3 of its first matching row is empty. For
				// example, if numbers "1", "2" and "3" are found and only "2" has an empty field
				// 3, then "1" and "3" remain.
				m_CSummaryItemExtraction.findItem(2, workNoStrList[i], out workItemList);

                //名称が空白
                if (workItemList[0][3] == "")
				{
					//詳細番号リストから除去
					workNoStrList.RemoveAt(i);
				}
			}

			//最初から全てのCSVを読み込む
			m_CSummaryItemExtraction.setItem(m_list_s1.ListSumaryItem);

			//selectListInfoのリストを作成
			for (int i = 0; i < workNoStrList.Count; i++)
			{
				// The lookup now runs against the second list, which supplies the display name.
				m_CSummaryItemExtraction.findItem(2, workNoStrList[i], out workItemList);

                //numeric部分だけを取り出す
                if (char.IsNumber(workNoStrList[i],0)) 
                {
					// Only numbers whose first character is numeric reach this point; the others
					// are left out of the result.
					selectListInfo tmpInfo = new selectListInfo();
					try
					{
						// The name is field 2 of the first matching row. If reading it throws, for
						// example because no row matched, the name falls back to an empty string.
						tmpInfo.medeialName = workItemList[0][2];
					}
					catch
					{
						tmpInfo.medeialName = "";
					}

					tmpInfo.mdeialNumber = workNoStrList[i];
					selectList.Add(tmpInfo);
				}
			}
			
			return selectList;
		}

		/// <summary>
		/// 表示する情報の作成
		/// </summary>
		/// <param name="info"></param>
		public void MakeInfomation(selectListInfo info)
		{
			// The previous result is discarded first. The same list object that PRICE returns is
			// then refilled.
			m_priceInfoList.Clear();
			//金額取り出し
			m_CSummaryItemExtraction.setItem(m_InputMedialist.ListSumaryItem);
			List<CSummaryItem> workItemList;
			// Field 2 of the first matching row, parsed as an integer, chooses the layout: above 1
			// gives a single price block, otherwise four. int.Parse throws on non-numeric text,
			// and m_normal then keeps its earlier value.
			m_CSummaryItemExtraction.findItem(2, info.mdeialNumber, out workItemList);

			//出力タイプ取り出し
			if (int.Parse(workItemList[0][2]) > 1)
			{
				m_normal = false;
			}
			else
			{
				m_normal = true;
			}

			int size = 4;
			if (!m_normal)
			{
				size = 1;
			}

			// Each block uses six consecutive rows, so the normal layout needs at least 24
			// matching rows and the single layout 6.
			for (int i = 0; i < size; i++)
			{
				priceInfo tmpPrice = new priceInfo();
				
				tmpPrice.title = info.medeialName;

				for (int j = 0; j < 3; j++)
				{
					// Within block i, pair j reads field 3 of rows i*6+2j and i*6+2j+1. For block
					// 1, pair 2, that is rows 10 and 11, which go into price[2,0] and price[2,1].
					tmpPrice.price[j, 0] = int.Parse(workItemList[i * 6 + j * 2][3]);
					tmpPrice.price[j, 1] = int.Parse(workItemList[i * 6 + j * 2 + 1][3]);
				}

				m_priceInfoList.Add(tmpPrice);
			}
		}

		/// <summary>
		/// 通常表示かどうか
		/// </summary>
		/// <returns></returns>
		public bool IsNormalType()
		{
			return m_normal;
		}

		/// <summary>
		/// 料金情報リストのプロパティ
		/// </summary>
		public List<priceInfo> PRICE
		{
			get
			{
				// Returns the live list, not a copy, so a later MakeInfomation call changes what a
				// caller already holds.
				return m_priceInfoList;
			}
		}

		/// <summary>
		/// メッセージ格納クラスのプロパティ
		/// </summary>
		public MSG strMSG
		{
			get
			{
				return m_MSG;
			}
		}

		/// <summary>
		/// 料金情報構造体
		/// </summary>
		public class priceInfo
		{
			public string title;
			/// <summary>
			/// Three pairs of values, indexed as price[pair, column] with column 0 or 1, as
			/// MakeInfomation fills them.
			/// </summary>
			public int[,] price = new int[3,2];

			public priceInfo()
			{
				// Sets all six cells to 0, so a pair that is never filled reads as zero.
				for(int i = 0; i < 2; i++)
				{
					for (int j = 0; j < 3; j++)
					{
						price[j, i] = 0;
					}
				}
			}
		}

		/// <summary>
		/// フォーム上に表示する媒体リストを格納する構造体
		/// </summary>
		public class selectListInfo
		{
			public string mdeialNumber;
			public string medeialName;
		}

		/// <summary>
		/// メッセージ格納クラス
		/// </summary>
		public class MSG
		{
			/// <summary>
			/// 「～」　通帳の内容等で使用
			/// </summary>
			public string STR_WAVE_LINE_2002;

			/// <summary>
			/// ご注文受付枚数
			/// </summary>
			public string STR_INPUT_MEDEIA_3326;

			/// <summary>
			/// ご注文受付枚数件数
			/// </summary>
			public string STR_135A_4397;

			/// <summary>
			/// ご注文受付枚数セット
			/// </summary>
			public string STR_135B_4398;

			/// <summary>
			/// ご注文受付枚数切数
			/// </summary>
			public string STR_135C_4399;

			/// <summary>
			/// ブック受付件数
			/// </summary>
			public string STR_120A_4400;

			/// <summary>
			/// ブック受付部数-
			/// </summary>
			public string STR_120B_4401;

			/// <summary>
			/// ブック受付切数
			/// </summary>
			public string STR_120C_4402;

			/// <summary>
			/// ブック持込受付件数
			/// </summary>
			public string STR_110A_4403;

			/// <summary>
			/// ブック持込受付部数
			/// </summary>
			public string STR_110B_4404;

			/// <summary>
			/// ブック持込受付切数
			/// </summary>
			public string STR_110C_4405;

			/// <summary>
			/// プリント、原画受付件数
			/// </summary>
			public string STR_240A_4406;

			/// <summary>
			/// プリント、原画受付件数
			/// </summary>
			public string STR_240B_4407;

			/// <summary>
			/// プリント、原画受付件数
			/// </summary>
			public string STR_240C_4408;

			/// <summary>
			///　件数
			/// </summary>
			public string STR_A_2246;

			/// <summary>
			/// 部数
			/// </summary>
			public string STR_B_3452;

			/// <summary>
			/// 切数
			/// </summary>
			public string STR_C_3451;

			/// <summary>
			/// 一般現金
			/// </summary>
			public string STR_PRICE1_2253;

			/// <summary>
			/// クレジット
			/// </summary>
			public string STR_PRICE2_2254;

			/// <summary>
			/// 通常入力ガイダンスのフォーム格納メッセージ
			/// </summary>
			public string STR_INPUT_RANGE_41340;

			/// <summary>
			/// OK
			/// </summary>
			public string STR_OK_3878;

			/// <summary>
			/// もどる
			/// </summary>
			public string STR_RETURN_20125;

			/// <summary>
			/// 「取り消しに失敗しました。<Enter>を押してください。」
			/// </summary>
			public string STR_FAIL_REGISTRATION_3219;

			/// <summary>
			/// 伝票を登録しました。
	        /// </summary>
			public string STR_FINISH_REGISTRATION_61231;
			
			/// <summary>
			/// コンストラクタ
			/// </summary>
			public MSG()
			{
				// Every text is fetched through CMSGINIFile.getMessage when the MSG object is
				// built and is not fetched again.
				STR_WAVE_LINE_2002              = CMSGINIFile.getMessage(MESNO.STR_WAVE_LINE_2002);
				STR_INPUT_MEDEIA_3326           = CMSGINIFile.getMessage(MESNO.STR_INPUT_MEDEIA_3326);
				STR_135A_4397                   = CMSGINIFile.getMessage(MESNO.STR_135A_4397);
				STR_135B_4398                   = CMSGINIFile.getMessage(MESNO.STR_135B_4398);
				STR_135C_4399                   = CMSGINIFile.getMessage(MESNO.STR_135C_4399);
				STR_120A_4400                   = CMSGINIFile.getMessage(MESNO.STR_120A_4400);
				STR_120B_4401                   = CMSGINIFile.getMessage(MESNO.STR_120B_4401);
				STR_120C_4402                   = CMSGINIFile.getMessage(MESNO.STR_120C_4402);
				STR_110A_4403                   = CMSGINIFile.getMessage(MESNO.STR_110A_4403);
				STR_110B_4404                   = CMSGINIFile.getMessage(MESNO.STR_110B_4404);
				STR_110C_4405                   = CMSGINIFile.getMessage(MESNO.STR_110C_4405);
				STR_240A_4406                   = CMSGINIFile.getMessage(MESNO.STR_240A_4406);
				STR_240B_4407                   = CMSGINIFile.getMessage(MESNO.STR_240B_4407);
				STR_240C_4408                   = CMSGINIFile.getMessage(MESNO.STR_240C_4408);
				STR_A_2246                      = CMSGINIFile.getMessage(MESNO.STR_CASE_2246);//件数'A'
				STR_B_3452                      = CMSGINIFile.getMessage(MESNO.STR_SETS_3452);//部数'B'
				STR_C_3451                      = CMSGINIFile.getMessage(MESNO.STR_CUTS_3451);//切数'C'
				STR_PRICE1_2253                 = CMSGINIFile.getMessage(2253);//一般現金
				STR_PRICE2_2254                 = CMSGINIFile.getMessage(2254);//クレジット
				STR_INPUT_RANGE_41340           = CMSGINIFile.getMessage(41340);//入力してください
				STR_OK_3878                     = CMSGINIFile.getMessage(3878);
				STR_RETURN_20125                = CMSGINIFile.getMessage(MESNO.STR_RETURN_20125);
				STR_FAIL_REGISTRATION_3219      = CMSGINIFile.getMessage(MESNO.STR_FAIL_REGISTRATION_3219);
				STR_FINISH_REGISTRATION_61231   = CMSGINIFile.getMessage(MESNO.STR_FINISH_REGISTRATION_61231);
			}
	
			/// <summary>
			/// ガイダンスラベル生成用
			/// </summary>
			/// <param name="decimalPlaces"></param>
			/// <param name="lowerLimit"></param>
			/// <param name="upperLimit"></param>
			/// <returns></returns>
			public string getInputRangeLabel(int decimalPlaces, int lowerLimit, int upperLimit)
			{
				string result;

				// A negative precision gives an empty label instead of a range.
				if (decimalPlaces < 0)
				{
					return "";
				}

				// The limits are integers scaled by ten to the power of minus decimalPlaces and
				// shown with exactly that many decimals. With 2 places, 150 and 99999 become
				// "1.50" and "999.99".
				double factor = Math.Pow(10, -1 * decimalPlaces);
				string strFormat = "F" + decimalPlaces.ToString();

        		double lowerLimitStr = (lowerLimit * factor);
				string WorkStrlower = (lowerLimitStr.ToString(strFormat));
        		double upperLimitStr = (upperLimit * factor);
				string WorkStrupper = (upperLimitStr.ToString(strFormat));

				// 小数点を含み整数の場合、小数点を付け足す
				if (decimalPlaces == 0)
				{
					// With no decimals, the current culture's currency decimal separator is
					// appended, so 150 becomes "150." where that separator is a period.
					string decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
    				WorkStrlower += decimalSeparator;
    				WorkStrupper += decimalSeparator;
				}

				// The label has the form [prompt lower~upper], with the prompt and the wave-line
				// text taken from the message fields.
				result = "[" + STR_INPUT_RANGE_41340 + " " + WorkStrlower + STR_WAVE_LINE_2002 + WorkStrupper + "]";
				
				return result;
			}
		}
	}
}
