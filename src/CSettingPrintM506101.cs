/*
 * Backs a per-channel price-setting screen. setCSVXML stores the summary list, a type-name list
 * and payment info, and it has to run first because both getChannelList and MakeInfomation read
 * m_printlist. getChannelList offers one entry for each digit-led key the extraction helper
 * reports under index 2. MakeInfomation turns the items of one chosen channel into priceInfo
 * blocks, which callers read through PRICE and IsNormalType. Display strings are loaded once into
 * MSG when the object is built.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Globalization;
using ZENROTIX.Summary.Summary;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// M506101チャンネルの設定機能
	/// </summary>
	class CSettingPrintM506101 : CSetting
	{
		/// <summary>
		/// CSVファイルから取り出した情報
		/// </summary>
		private CSummaryList m_printlist;
		/// <summary>
		/// Looked up by an item's type number minus one; field 2 of the found item gives the type
		/// name.
		/// </summary>
		private CSummaryList m_list_s2;
		private CPaymentMethodInfo m_paymentXML;
		/// <summary>
		/// Reset to true by each MakeInfomation call and set to false when the channel's first item
		/// has a type above 3.
		/// </summary>
		private bool m_normal;
		private CSummaryItemExtraction m_CSummaryItemExtraction = new CSummaryItemExtraction();

		/// <summary>
		/// 表示メッセージを管理するクラス
		/// </summary>
		private MSG m_MSG = new MSG();

		/// <summary>
		/// 値段の情報
		/// </summary>
		private List<priceInfo> m_priceInfoList = new List<priceInfo>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSettingPrintM506101()
		{
			m_normal = true;
		}

		/// <summary>
		/// M506101設定機能に必要な情報をセットする
		/// （CSVファイルとXMLデータを使用するので、どちらもパスを取得して、情報をセットする）
		/// </summary>
		/// <param name="printlist"></param>
		/// <param name="paymentXML"></param>
		public void setCSVXML(CSummaryList printlist, CSummaryList s2_list, CPaymentMethodInfo paymentXML)
		{
		
			m_printlist = printlist;
			m_paymentXML = paymentXML;
			m_list_s2 = s2_list;
		}

		/// <summary>
		/// ウインドウ番号を選択の一覧を作成する
		/// </summary>
		/// <returns></returns>
		public List<selectListInfo> getChannelList()
		{
			List<selectListInfo> ret = new List<selectListInfo>();
			// The helper is reloaded with the current print list on each call.
			m_CSummaryItemExtraction.setItem(m_printlist.ListSumaryItem);
			
			List<CSummaryItem> foundItems = new List<CSummaryItem>();
			List<string> findTag;
			m_CSummaryItemExtraction.getIndexList(2, out findTag);
			for (int i = 0; i < findTag.Count; i++)
			{
				m_CSummaryItemExtraction.findItem(2, findTag[i], out foundItems);
				// Only keys starting with a digit become entries; the channel name is field 2 of
				// the first matching item.
				if (Char.IsNumber(findTag[i], 0))
				{
					selectListInfo info = new selectListInfo();
					info.channelName = foundItems[0][2];
					info.channelNumber = findTag[i];
					ret.Add(info);
				}
			}
			return ret;
		}

		/// <summary>
		/// Window内表示データの作成
		/// </summary>
		/// <param name="info"></param>
		public void MakeInfomation(selectListInfo info)
		{
			m_priceInfoList.Clear();
			m_normal = true;
			m_CSummaryItemExtraction.setItem(m_printlist.ListSumaryItem);
			List<CSummaryItem> foundItems;
			m_CSummaryItemExtraction.findItem(2, info.channelNumber, out foundItems);

			// A type value above 3 in field 4 of the channel's first item marks a non-normal
			// channel.
			if (int.Parse(foundItems[0][4]) > 3)
			{
				m_normal = false;
			}


			// A normal channel reads three blocks and any other channel reads one. Each block
			// spans four consecutive items, so a normal channel uses items 0 to 11.
			int counter = 3;
			if (m_normal == false)
			{
				counter = 2 - 1;
			}

			
			for (int i = 0; i < counter; i++)
			{
				

				priceInfo pinfo = new priceInfo();
				
				if (foundItems[i * 4 + 0][4] == StaticValue.LATENT_IMAGE)
				{
					// If field 4 does not parse or m_list_s2 has no such index, title is cleared,
					// type keeps the value already set and typeName stays unset.
					try
					{
						pinfo.type = foundItems[i * 4 + 0][4];
						pinfo.title = foundItems[i * 4 + 0][5];
						// Example: type "2" reads item 1 of m_list_s2 and takes its field 2.
						pinfo.typeName = m_list_s2[int.Parse(foundItems[i * 4 + 0][4]) - 1][2];
					}
					catch
					{
						pinfo.title = "";
					}
				}
				else
				{
					try
					{
						pinfo.type = foundItems[i * 4 + 0][4];
						pinfo.title = foundItems[i * 4 + 0][5];
						pinfo.typeName = m_list_s2[int.Parse(foundItems[i * 4 + 0][4]) - 1][2];
					}
					catch
					{
						/// 例外処理を追加しておく
						pinfo.title = "";
					}
				}
				// Within a block, items 0 and 1 give price[0,0] and price[0,1], and items 2 and 3
				// give price[1,0] and price[1,1], all from field 6. For example, block 1 uses
				// items 4 to 7.
				for (int j = 0; j < 2; j++)
				{
					pinfo.price[j, 0] = int.Parse(foundItems[(i * 4 + j * 2)][6]);
					pinfo.price[j, 1] = int.Parse(foundItems[(i * 4 + j * 2 + 1)][6]);
				}
				m_priceInfoList.Add(pinfo);
			}
		}

		/// <summary>
		/// 現在、表示しているのは、Normalタイプかどうか
		/// </summary>
		/// <returns></returns>
		public bool IsNormalType()
		{
			return this.m_normal;
		}

		/// <summary>
		/// 値段の情報を参照用
		/// </summary>
		public List<priceInfo> PRICE
		{
			// Returns the held list itself, which the next MakeInfomation call clears and refills.
			get { return m_priceInfoList; }
		}

		/// <summary>
		/// 表示メッセージを参照用
		/// </summary>
		public MSG strMSG
		{
			get { return m_MSG; }
		}

		/// <summary>
		/// 値段の情報
		/// </summary>
		public class priceInfo
		{
			/// <summary>
			/// 1のタイプ
			/// </summary>
			public string type;
			/// <summary>
			/// 1のTitle
			/// </summary>
			public string title;
			/// <summary>
			/// 1の品名
			/// </summary>
			public string typeName;
			/// <summary>
			/// 値段の情報ます[リテール・配送][料金１・料金２]
			/// </summary>
			public int[,] price = new int[2, 2];
			public priceInfo()
			{
				price[0, 0] = 0;
				price[0, 1] = 0;
				price[1, 0] = 0;
				price[1, 1] = 0;
			}
		}

		/// <summary>
		/// ウインドウ番号を選択の一覧
		/// </summary>
		public class selectListInfo
		{
			/// <summary>
			/// チャンネル番号
			/// </summary>
			public string channelNumber;
			/// <summary>
			/// チャンネル名
			/// </summary>
			public string channelName;
		}

		/// <summary>
		/// 表示メッセージを管理するクラス(注意:表示部の画面が切り替わる中で、メッセージQが参照しているものが、更新されてしまう。
		/// そのため、ここで直接Noteの処理は存在しないもに内部で保持する)
		/// </summary>
		public class MSG
		{
			public string STR_WAVE_LINE_2002;
			public string STR_SLECT_CHANNEL_3346;
			public string STR_CH_5594;
			public string STR_WHITH_PRINT_2318;
			public string STR_REPRINT_4430;
			public string STR_INPUT_RANGE_41340;
			public string STR_OK_3878;
			public string STR_RETURN_20125;
			public string STR_PRINT_PRICE_SETTING_2108;
			public string STR_WINDOW_NUMBER_6795;
			public string STR_CHARGE1_2253;
			public string STR_CHARGE2_2254;
			public string STR_FAIL_REGISTRATION_3219;
			public string STR_FINISH_REGISTRATION_61231;

			/// <summary>
			/// Each string is fetched here by its message number and then held by this instance.
			/// </summary>
			public MSG()
			{
				STR_WAVE_LINE_2002 = CMSGINIFile.getMessage(2002);
				STR_SLECT_CHANNEL_3346 = CMSGINIFile.getMessage(3346);
				STR_CH_5594 = CMSGINIFile.getMessage(5594);
				STR_WHITH_PRINT_2318 = CMSGINIFile.getMessage(2318);
				STR_REPRINT_4430 = CMSGINIFile.getMessage(4430);
				STR_INPUT_RANGE_41340 = CMSGINIFile.getMessage(41340);
				STR_OK_3878 = CMSGINIFile.getMessage(3878);
				STR_RETURN_20125 = CMSGINIFile.getMessage(20125);
				STR_PRINT_PRICE_SETTING_2108 = CMSGINIFile.getMessage(2108);
				STR_WINDOW_NUMBER_6795 = CMSGINIFile.getMessage(6795);
				STR_CHARGE1_2253 = CMSGINIFile.getMessage(2253);
				STR_CHARGE2_2254 = CMSGINIFile.getMessage(2254);
				STR_FAIL_REGISTRATION_3219 = CMSGINIFile.getMessage(3219);
				STR_FINISH_REGISTRATION_61231 = CMSGINIFile.getMessage(61231);
			}

			/// <summary>
			/// 入力できる範囲を表示
			/// {0: XXXXXX - XXXXXX}
			/// </summary>
			/// <returns></returns>
			public string getInputRangeLabel(int decimalPlaces, int lowerLimit, int upperLimit)
			{
				// A negative place count gives an empty label.
				if (decimalPlaces < 0) { return ""; }

				// Integer limits are scaled down by 10 to the power of the place count and printed
				// with that many decimals. For example, with 2 places, 100 and 99999 print as
				// "1.00" and "999.99".
				double constant = System.Math.Pow(10, -1 * decimalPlaces);

				String FmtString = "F" + decimalPlaces;
				double fValue;
				fValue = lowerLimit * constant;
				String lowerLimitStr = fValue.ToString(FmtString);
				fValue = upperLimit * constant;
				String upperLimitStr = fValue.ToString(FmtString);
				// With zero places, the current culture's currency decimal separator is appended;
				// for example, 5 becomes "5." where that separator is a period.
				if (decimalPlaces == 0)
				{
					String decimalPoint = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
					lowerLimitStr += decimalPoint;
					upperLimitStr += decimalPoint;
				}
				return "[" + STR_INPUT_RANGE_41340 + " " + lowerLimitStr + STR_WAVE_LINE_2002 + upperLimitStr + "]";
			}
		}
	}
}
