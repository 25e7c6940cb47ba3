/*
 * Loads a fixed set of message texts by number through CMSGINIFile when the object is created, and
 * builds a bracketed input-range label from them. The MSG instance is created by a field
 * initializer, so CMSGINIFile.InitializeMessage must already have set a readable file before
 * CSettingBasicPriceM506106 is constructed; with no valid path every text is an empty string.
 * strMSG always returns that one instance.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace ZENROTIX.Summary.Summary {
    /// <summary>
    /// テストキー　基本料金設定クラス（スーパー条板用）
    /// </summary>
    internal class CSettingBasicPriceM506106 : CSetting {
        /// <summary>メッセージリスト</summary>
        private MSG m_MSG = new MSG();

        /// <summary>メッセージリスト</summary>
        public MSG strMSG {
            // The same MSG object is returned on each call, so its texts are read only once per
            // setting object.
            get { return m_MSG; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CSettingBasicPriceM506106() {

        }

        /// <summary>
        /// このフォームで利用するメッセージ
        /// </summary>
        public class MSG { 
            /// <summary>
            /// Each field holds the text for the ID at the end of its name, or an empty string when
            /// that ID is not found.
            /// </summary>
            public string STR_WAVE_LINE_2002;
            public string STR_BASIC_SETTING_2113;
            public string STR_TAX_RATE_4441;
            public string STR_BROKEN_NUMBER_4442;
            public string STR_CUT_DOWN_4447;
            public string STR_CUT_OUT_4448;
            public string STR_ROUND_OFF_4449;
            public string STR_TAX_PROCESS_10336;
            public string STR_TAX_EXCLUSIVE_10340;
            public string STR_TAX_INCLUSIVE_10339;
            public string STR_TAX_PRINT_10343;
            public string STR_NOTHING_2292;
            public string STR_SOME_2291;
            public string STR_DECIMAL_POINT_POSITION_4443;
            public string STR_0000_0_4450;
            public string STR_0000_1_4451;
            public string STR_0000_2_4452;
            public string STR_SPLIT_SYMBOL_4444;
            public string STR_COMMA_4453;
            public string STR_PERIOD_4454;
            public string STR_SELECT_PRICE_SHEET_4445;
            public string STR_1_4742;
            public string STR_2_4743;
            public string STR_INPUT_RANGE_41340;
            public string STR_OK_3878;
            public string STR_RETURN_20125;
            public string STR_FAIL_REGISTRATION_3219;
            public string STR_FINISH_REGISTRATION_61231;
            

            public MSG() {
                // Each call after the first for an ID is served from CMSGINIFile's cache, so
                // building several MSG objects does not reread the file for IDs already found.
                STR_WAVE_LINE_2002 = CMSGINIFile.getMessage(2002);
                STR_BASIC_SETTING_2113 = CMSGINIFile.getMessage(2113);
                STR_TAX_RATE_4441 = CMSGINIFile.getMessage( 4441 );
                STR_BROKEN_NUMBER_4442 = CMSGINIFile.getMessage( 4442 );
                STR_CUT_DOWN_4447 = CMSGINIFile.getMessage( 4447 );
                STR_CUT_OUT_4448 = CMSGINIFile.getMessage( 4448 );
                STR_ROUND_OFF_4449 = CMSGINIFile.getMessage( 4449 );
                STR_TAX_PROCESS_10336 = CMSGINIFile.getMessage( 10336 );
                STR_TAX_EXCLUSIVE_10340 = CMSGINIFile.getMessage( 10340 );
                STR_TAX_INCLUSIVE_10339 = CMSGINIFile.getMessage( 10339 );
                STR_TAX_PRINT_10343 = CMSGINIFile.getMessage( 10343 );
                STR_NOTHING_2292 = CMSGINIFile.getMessage( 2292 );
                STR_SOME_2291 = CMSGINIFile.getMessage( 2291 );
                STR_DECIMAL_POINT_POSITION_4443 = CMSGINIFile.getMessage( 4443 );
                STR_0000_0_4450 = CMSGINIFile.getMessage( 4450 );
                STR_0000_1_4451 = CMSGINIFile.getMessage( 4451 );
                STR_0000_2_4452 = CMSGINIFile.getMessage( 4452 );
                STR_SPLIT_SYMBOL_4444 = CMSGINIFile.getMessage( 4444 );
                STR_COMMA_4453 = CMSGINIFile.getMessage( 4453 );
                STR_PERIOD_4454 = CMSGINIFile.getMessage( 4454 );
                STR_SELECT_PRICE_SHEET_4445 = CMSGINIFile.getMessage( 4445 );
                STR_1_4742 = CMSGINIFile.getMessage( 4742 );
                STR_2_4743 = CMSGINIFile.getMessage( 4743 );
                STR_INPUT_RANGE_41340 = CMSGINIFile.getMessage( 41340 );
                STR_OK_3878 = CMSGINIFile.getMessage( 3878 );
                STR_RETURN_20125 = CMSGINIFile.getMessage( 20125 );
                STR_FAIL_REGISTRATION_3219 = CMSGINIFile.getMessage( 3219 );
                STR_FINISH_REGISTRATION_61231 = CMSGINIFile.getMessage( 61231 );
            }

            /// <summary>
            /// 入力範囲ラベル作成
            /// </summary>
            /// <param name="decimalPlaces">小数桁数</param>
            /// <param name="lowerLimit">最小値</param>
            /// <param name="upperLimit">最大値</param>
            /// <returns>入力範囲ラベルの文字列集合</returns>
            public string getInputRangeLabel(int decimalPlaces, int lowerLimit, int upperLimit) {
                // A negative digit count yields an empty label rather than a range.
                if (decimalPlaces < 0) {
                    return "";
                }
                // The limits arrive as scaled integers: with decimalPlaces 2, d is 0.01, so
                // lowerLimit 0 and upperLimit 99999 become 0 and 999.99.
                double d = Math.Pow(10, (-1) * decimalPlaces);
                // A format of "F2" prints exactly two decimals, so 0 shows as 0.00; the current
                // culture's decimal separator is used.
                string disp = "F" + decimalPlaces.ToString();
                double work = lowerLimit * d;
                string lower = work.ToString(disp);
                work = upperLimit * d;
                string upper = work.ToString(disp);

                // With no decimals the limits print as plain integers, such as 1 and 100, and the
                // currency decimal separator is then appended, giving 1. and 100. under a culture
                // whose separator is a period.
                if (decimalPlaces == 0) {
                    // 表示形式が「0000 SEP 2」の場合は、区切り文字でごまかす
                    string sep = NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
                    lower += sep;
                    upper += sep;
                }
                // Continuing the two-decimal case, the result is "[" followed by the range text, a
                // space, 0.00, the wave-line text, 999.99 and "]".
                return "[" + STR_INPUT_RANGE_41340/*Input range*/ + " " + lower + STR_WAVE_LINE_2002 /* ～ */+ upper + "]";
            }
        }
    }
}
