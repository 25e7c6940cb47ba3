/*
 * Holds one shared instance each of the loader, settings, operation, payment, price and log
 * objects for the summary code. Each getter returns the same object on every call, because the
 * fields are static and readonly and are set once by their initializers. Classes such as CTotalCSV
 * reach the log through these getters rather than creating their own.
 */
namespace ZENROTIX.Summary.Summary
{
    class CSingleton
    {
        /// <summary>
        /// Private, so the class is used only through its static getters.
        /// </summary>
        private CSingleton()
        {
        }

        public static CTotalCSV CTotalCSVInstance
        {
            get
            {
                return m_CTotalCSV;
            }
        }

        public static CStartUpParameter CStartUpParameterInatance
        {
            get
            {
                return m_CStartUpParameter;
            }
        }

        public static CSoftSettingInfo CSoftSettingInfoInatance
        {
            get
            {
                return m_CSoftSettingInfo;
            }
        }

        public static COperationInfo COperationInfoInatance
        {
            get
            {
                return m_COperationInfo;
            }
        }

        public static CPaymentMethodInfo CPaymentMethodInfo
        {
            get
            {
                return m_CPaymentMethodInfo;
            }
        }

        public static CBasicPriceSetting CBasicPriceSetting
        {
            get
            {
                return m_CBasicPriceSetting;
            }
        }

        public static CSummaryLog CLog
        {
            get
            {
                return m_CLog;
            }
        }

        #region private 変数

        /// <summary>
        /// Readonly static fields are created during the type's static initialization and cannot be
        /// replaced afterwards.
        /// </summary>
        private static readonly CTotalCSV m_CTotalCSV = new CTotalCSV();
        private static readonly CStartUpParameter m_CStartUpParameter = new CStartUpParameter();
        private static readonly CSoftSettingInfo m_CSoftSettingInfo = new CSoftSettingInfo();
        private static readonly COperationInfo m_COperationInfo = new COperationInfo();
        private static readonly CPaymentMethodInfo m_CPaymentMethodInfo = new CPaymentMethodInfo();
        private static readonly CBasicPriceSetting m_CBasicPriceSetting = new CBasicPriceSetting();
        private static readonly CSummaryLog m_CLog = new CSummaryLog();

        #endregion
    }
}
