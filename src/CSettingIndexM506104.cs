/*
 * Builds index price tables for one media entry chosen from summary lists, along with the display
 * messages for the price screen. setCSVXML must be called first, because getMediaList and
 * MakeInfomation both read the lists it stores. getMediaList pairs each number taken from the
 * media list with a name found in the s3 list. MakeInfomation then fills the shared priceInfo from
 * the media list rows that match the chosen number. Both methods point the single extraction
 * helper at the list they need before searching, so its current source changes with each call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// インデックス料金設定
    /// </summary>
    internal class CSettingIndexM506104 : CSetting
    {
        private CSummaryList m_Medialist;
        private CSummaryList m_s3_list;
        private CPaymentMethodInfo m_paymentXML;
        private bool m_normal;
        /// <summary>
        /// Shared lookup helper whose source list is replaced by each setItem call, so every search
        /// must be preceded by setItem on the intended list.
        /// </summary>
        private CSummaryItemExtraction m_CSummaryItemExtraction = new CSummaryItemExtraction();
        private MSG m_MSG = new MSG();
        /// <summary>
        /// Single instance reused by every MakeInfomation call and returned by PRICE, so callers
        /// holding it see later selections in the same object.
        /// </summary>
        private priceInfo m_priceInfo = new priceInfo();

        public CSettingIndexM506104()
        {
        }

        public void setCSVXML(CSummaryList inputlist, CSummaryList s3_list, CPaymentMethodInfo paymentXML)
        {
            m_Medialist = inputlist;
            m_paymentXML = paymentXML;
            m_s3_list = s3_list;
        }

        /// <summary>
        /// メディア一覧取得
        /// </summary>
        public List<selectListInfo> getMediaList()
        {
            List<selectListInfo> result = new List<selectListInfo>();

            m_CSummaryItemExtraction.setItem(m_Medialist.ListSumaryItem);
            List<string> numbers;
            // Asks the helper, loaded with the media list, for the numbers under index 2.
            m_CSummaryItemExtraction.getIndexList(2, out numbers);

            // Switches the helper to the s3 list, so the lookups below search for names there
            // rather than in the media list.
            m_CSummaryItemExtraction.setItem(m_s3_list.ListSumaryItem);
            foreach (string number in numbers)
            {
                List<CSummaryItem> found;
                m_CSummaryItemExtraction.findItem(2, number, out found);

                selectListInfo info = new selectListInfo();
                // Any failure reading the name, such as no matching s3 row, leaves an empty name
                // so the number is still listed.
                try
                {
                    info.Name = found[0][2];
                }
                catch
                {
                    info.Name = "";
                }
                info.Number = number;
                result.Add(info);
            }
            return result;
        }

        /// <summary>
        /// 料金情報作成
        /// </summary>
        public void MakeInfomation(selectListInfo info)
        {
            // Reloads the media list into the helper, which getMediaList may have left pointing at
            // the s3 list.
            m_CSummaryItemExtraction.setItem(m_Medialist.ListSumaryItem);
            List<CSummaryItem> items;
            m_CSummaryItemExtraction.findItem(2, info.Number, out items);

            // Column 2 of the first matching row picks the layout: 1 or less means normal, read as
            // 18 rows, otherwise 14 rows with no 240 table. A non-numeric value or no matching row
            // throws here.
            m_normal = int.Parse(items[0][2]) <= 1;

            // Rows are read in order, four per table, and row r goes to cell [(r % 4) / 2, r % 2],
            // so row 6 lands in Index_110[1, 0].
            m_priceInfo.Index_135[0, 0] = ParsePrice(items, 0);
            m_priceInfo.Index_135[0, 1] = ParsePrice(items, 1);
            m_priceInfo.Index_135[1, 0] = ParsePrice(items, 2);
            m_priceInfo.Index_135[1, 1] = ParsePrice(items, 3);

            m_priceInfo.Index_110[0, 0] = ParsePrice(items, 4);
            m_priceInfo.Index_110[0, 1] = ParsePrice(items, 5);
            m_priceInfo.Index_110[1, 0] = ParsePrice(items, 6);
            m_priceInfo.Index_110[1, 1] = ParsePrice(items, 7);

            m_priceInfo.Index_120[0, 0] = ParsePrice(items, 8);
            m_priceInfo.Index_120[0, 1] = ParsePrice(items, 9);
            m_priceInfo.Index_120[1, 0] = ParsePrice(items, 10);
            m_priceInfo.Index_120[1, 1] = ParsePrice(items, 11);

            if (m_normal)
            {
                m_priceInfo.Index_240[0, 0] = ParsePrice(items, 12);
                m_priceInfo.Index_240[0, 1] = ParsePrice(items, 13);
                m_priceInfo.Index_240[1, 0] = ParsePrice(items, 14);
                m_priceInfo.Index_240[1, 1] = ParsePrice(items, 15);

                m_priceInfo.Index_Media[0, 0] = ParsePrice(items, 16);
                m_priceInfo.Index_Media[0, 1] = ParsePrice(items, 17);
            }
            else
            {
                // In this layout the media prices sit at rows 12 and 13, and Index_240 keeps
                // whatever it held, zero or values from an earlier normal selection.
                m_priceInfo.Index_Media[0, 0] = ParsePrice(items, 12);
                m_priceInfo.Index_Media[0, 1] = ParsePrice(items, 13);
            }
        }

        private static int ParsePrice(List<CSummaryItem> items, int row)
        {
            // Takes the price from column 3 of the given row; this throws if the row is missing or
            // the text is not an integer.
            return int.Parse(items[row][3]);
        }

        public bool IsNormalType()
        {
            // Reflects the last MakeInfomation call and is false before any call.
            return m_normal;
        }

        public priceInfo PRICE
        {
            get { return m_priceInfo; }
        }

        public MSG strMSG
        {
            get { return m_MSG; }
        }

        /// <summary>
        /// 選択リスト情報
        /// </summary>
        public class selectListInfo
        {
            public string Number;
            public string Name;
        }

        /// <summary>
        /// 料金情報
        /// </summary>
        public class priceInfo
        {
            public string title;
            public int[,] Index_135 = new int[2, 2];
            public int[,] Index_110 = new int[2, 2];
            public int[,] Index_120 = new int[2, 2];
            public int[,] Index_240 = new int[2, 2];
            public int[,] Index_Media = new int[1, 2];

            public priceInfo()
            {
                // Sets every cell to zero; the outer loop covers both columns, and Index_Media has
                // only row 0.
                for (int col = 0; col < 2; col++)
                {
                    for (int row = 0; row < 2; row++)
                    {
                        Index_135[row, col] = 0;
                        Index_110[row, col] = 0;
                        Index_120[row, col] = 0;
                        Index_240[row, col] = 0;
                    }
                    Index_Media[0, col] = 0;
                }
            }
        }

        /// <summary>
        /// 表示メッセージ
        /// </summary>
        public class MSG
        {
            public string STR_WAVE_LINE_2002;
            public string STR_SELECT_INDEX_3327;
            public string STR_135_INDEX_2298;
            public string STR_110_INDEX_3524;
            public string STR_120_INDEX_2301;
            public string STR_240_INDEX_2300;
            public string STR_MEDIA_INDEX_3525;
            public string STR_WHIT_PRINT_2318;
            public string STR_REPRINT_4430;
            public string STR_PRICE1_2253;
            public string STR_PRICE2_2254;
            public string STR_INPUT_RANGE_41340;
            public string STR_OK_3878;
            public string STR_RETURN_20125;
            public string STR_FAIL_REGISTRATION_3219;
            public string STR_FINISH_REGISTRATION_61231;

            public MSG()
            {
                // Every message text is fetched from CMSGINIFile here, which runs once for each
                // CSettingIndexM506104 instance through its field initializer.
                STR_WAVE_LINE_2002 = CMSGINIFile.getMessage(2002);
                STR_SELECT_INDEX_3327 = CMSGINIFile.getMessage(3327);
                STR_135_INDEX_2298 = CMSGINIFile.getMessage(2298);
                STR_110_INDEX_3524 = CMSGINIFile.getMessage(3524);
                STR_120_INDEX_2301 = CMSGINIFile.getMessage(2301);
                STR_240_INDEX_2300 = CMSGINIFile.getMessage(2300);
                STR_MEDIA_INDEX_3525 = CMSGINIFile.getMessage(3525);
                STR_WHIT_PRINT_2318 = CMSGINIFile.getMessage(2318);
                STR_REPRINT_4430 = CMSGINIFile.getMessage(4430);
                STR_PRICE1_2253 = CMSGINIFile.getMessage(2253);
                STR_PRICE2_2254 = CMSGINIFile.getMessage(2254);
                STR_INPUT_RANGE_41340 = CMSGINIFile.getMessage(41340);
                STR_OK_3878 = CMSGINIFile.getMessage(3878);
                STR_RETURN_20125 = CMSGINIFile.getMessage(20125);
                STR_FAIL_REGISTRATION_3219 = CMSGINIFile.getMessage(3219);
                STR_FINISH_REGISTRATION_61231 = CMSGINIFile.getMessage(61231);
            }

            /// <summary>
            /// 入力範囲ラベル取得
            /// </summary>
            public string getInputRangeLabel(int decimalPlaces, int lowerLimit, int upperLimit)
            {
                // A negative precision yields an empty label.
                if (decimalPlaces < 0)
                {
                    return "";
                }

                // The limits are integers scaled down by 10^decimalPlaces, so with 2 places, 150
                // and 9999 format as 1.50 and 99.99 under a period separator.
                double scale = Math.Pow(10d, -decimalPlaces);
                string format = "F" + decimalPlaces.ToString();
                string lower = (lowerLimit * scale).ToString(format);
                string upper = (upperLimit * scale).ToString(format);

                // With no decimal places, the current culture's currency decimal separator is
                // appended, so 5 shows as "5." under a period separator.
                if (decimalPlaces == 0)
                {
                    string separator = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                    lower += separator;
                    upper += separator;
                }

                // The result wraps the range message and the two limits in brackets, with the
                // limits joined by the wave-line message.
                return "[" + STR_INPUT_RANGE_41340 + " " + lower + STR_WAVE_LINE_2002 + upper + "]";
            }
        }
    }
}
