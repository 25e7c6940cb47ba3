/*
 * Exposes the price model's standard settings as a decimal-point position and a grouping-symbol
 * enum. setPRICEXML swaps in the model that both getters read. Until it is called, they read a
 * freshly constructed PriceSetting.
 */
using ZENROTIX.Controller.Common.XMLACC;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 基本料金設定（小数点位置・桁区切り記号）
    /// </summary>
    public class CBasicPriceSetting
    {
        /// <summary>桁区切り記号</summary>
        public enum GROUP_SEPARATOR
        {
            /// <summary>カンマ</summary>
            COMMA = 0,
            /// <summary>ピリオド</summary>
            PERIOD = 1,
        }

        private PriceSetting m_priceXML = new PriceSetting();

        /// <summary>
        /// 料金XMLを設定する
        /// </summary>
        public void setPRICEXML(PriceSetting priceXML)
        {
            m_priceXML = priceXML;
        }

        /// <summary>
        /// 小数点の位置（0～2）
        /// </summary>
        public int getPositionOfDecimalPoint()
        {
            return (int)m_priceXML.m_FStandardPriceSetting.m_FDecimalPointPosition;
        }

        /// <summary>
        /// 桁区切り記号
        /// </summary>
        public GROUP_SEPARATOR getGroupSeparator()
        {
            // The stored symbol number is cast straight to the enum, so 0 gives COMMA and 1 gives
            // PERIOD.
            return (GROUP_SEPARATOR)m_priceXML.m_FStandardPriceSetting.m_FGroupingSymbol;
        }
    }
}
