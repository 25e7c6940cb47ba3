/*
 * Works out the file paths the summary program needs and hands them to shared singleton objects.
 * The constructor takes the singleton instances and reads the language and settings folders from
 * one registry key. It reads the install path from a second key, then builds the message,
 * settings, payment XML and log settings paths from these values. SetPath must be called
 * afterwards to push those paths into the singletons in a fixed order. That order ends by writing
 * each path, and whether its file exists, to the in-memory log. The two properties return the
 * payment XML and log settings paths as soon as construction has finished.
 */
using System;
using System.Collections.Generic;

namespace ZENROTIX.Summary.Summary
{
    #region ランチャー共通 using
    using ZENROTIX.Summary.Summary;
    #endregion

    internal class CSingletonBuilder
    {
        #region プライベート変数
        private CStartUpParameter m_CStartUpParameter = null;       // 起動パラメータ情報
        private CSoftSettingInfo m_SoftSettingInfo = null;          // 設定情報
        private CPaymentMethodInfo m_xml = null;                    // 支払方法XML
        private CBasicPriceSetting m_BasicPriceSetting = null;      // 基本料金・消費税情報
        private CLog m_log = null;                                  // ログ
        private CReg m_CReg = null;                                 // レジストリ情報
        private string m_strMSGINIFile = null;                      // 表示メッセージリソースファイルパス
        private string m_strSoftSettingInfo = null;                 // 設定情報ファイルパス
        private string m_strPaymentMethodInfo = null;               // 支払方法情報ファイルパス
        private string m_strlog = null;                             // ログ設定ファイルパス
        #endregion

        #region パブリックメソッド

        /* メソッド概要：コンストラクタ
         * 戻り値      ：無し
         * 引数        ：なし
         */
        public CSingletonBuilder()
        {

            // シングルトンクラスの生成
            m_SoftSettingInfo = CSingleton.CSoftSettingInfoInatance;//Singleton
            m_xml = CSingleton.CPaymentMethodInfo;
            m_BasicPriceSetting = CSingleton.CBasicPriceSetting;
            m_log = CSingleton.CLog;
            m_CStartUpParameter = CSingleton.CStartUpParameterInatance;

            
            // REG情報から各ファイルパスを取得
            m_CReg = new CReg();

            // 言語毎情報を設定
            m_CReg.Open("SOFTWARE\\Zenrotixkoki\\EZ Controller\\InstallInfo", false);

            m_strMSGINIFile = (String)m_CReg.getValue("LanguagePath", "");            
            // The message file is chosen by the startup language: a LanguagePath of D\Lang with
            // Language JP gives D\Lang\Common\MSG_JP.ini.
            m_strMSGINIFile = m_strMSGINIFile + "\\Common\\MSG_" + m_CStartUpParameter.Language + ".ini";

            // データファイル
            m_strSoftSettingInfo = (String)m_CReg.getValue("SettingPath", 0);
            // The settings INI and the payment XML both sit in the SettingPath folder, which is
            // read twice from the key that is still open.
            m_strSoftSettingInfo = m_strSoftSettingInfo + "\\SUMMARY_SETTING_INFO.ini";

            // 支払方法情報XMLファイル
            m_strPaymentMethodInfo = (String)m_CReg.getValue("SettingPath", 0);
            m_strPaymentMethodInfo = m_strPaymentMethodInfo + "\\Price.xml";

            // This key is closed before the log lookup begins, and that lookup opens its own CReg
            // instance.
            m_CReg.close();


            // ログ設定ファイル
            try
            {
                CReg cregSummary = new CReg();
                cregSummary.Open("SOFTWARE\\Zenrotixkoki\\EZ Controller\\Common\\Summary\\InstallInfo", false);  //サマリー情報
                String sSummary = (String)cregSummary.getValue("InstallPath", "");
                // Each Remove cuts the string at its last backslash, so the pair drops the last
                // two path segments. An InstallPath of X\app\bin\Summary.exe becomes X\app, which
                // gives X\app\data\SUMMARY_LOG_SETTING.INI.
                sSummary = sSummary.Remove(sSummary.LastIndexOf("\\"), sSummary.Length - sSummary.LastIndexOf("\\"));
                sSummary = sSummary.Remove(sSummary.LastIndexOf("\\"), sSummary.Length - sSummary.LastIndexOf("\\"));
                m_strlog = sSummary + "\\data\\SUMMARY_LOG_SETTING.INI";
                cregSummary.close();
            }
            catch
            {
                // Any failure in the lookup lands here and falls back to a path relative to the
                // working directory. This includes an InstallPath with fewer than two backslashes,
                // where LastIndexOf returns -1 and Remove throws.
                m_strlog = "..\\data\\SUMMARY_LOG_SETTING.INI";
            }
        }

        /* メソッド概要：デストラクタ
         * 戻り値  ：無し
         * 引数    ：無し
         */
        ~CSingletonBuilder()
        {
        }

        // ファイルパスの指定
        public void SetPath()
        {
            // The payment file name reaches the XML object before its PRICEXML is read and passed
            // to the basic price setting. The log file is set last, so writeLog runs only after
            // every other path has been applied.
            SetPath_MSGINIFile(m_strMSGINIFile);
            SetPath_SoftSettingInfo(m_strSoftSettingInfo);
            SetPath_PaymentMethodInfo(m_strPaymentMethodInfo);
            SetPRICEXML_BasicPriceSetting();
            SetPath_log(m_strlog);
        }

        /// <summary>
        /// Set in the constructor and not changed by SetPath.
        /// </summary>
        public string xmlFilePath
        {
            get { return m_strPaymentMethodInfo; }
        }
        public string logFilePath
        {
            get { return m_strlog; }
        }
        #endregion

        #region プライベートメソッド

        /* メソッド概要：ガイダンスファイルパス設定
         * 戻り値  ：無し
         * 引数    ：string即ガイダンスファイルパス
         */
        private void SetPath_MSGINIFile(string strFilePath)
        {
            CMSGINIFile.InitializeMessage(strFilePath);

        }

        /* メソッド概要：料金設定ファイルパス設定
         * 戻り値  ：無し
         * 引数    ：string即料金設定ファイルパス
         */
        private void SetPath_SoftSettingInfo(string strFilePath)
        {
            m_SoftSettingInfo.setIniFullPath(strFilePath);

        }

        /* メソッド概要：支払方法情報ファイルパス設定
         * 戻り値  ：無し
         * 引数    ：string即支払方法情報ファイルパス
         */
        private void SetPath_PaymentMethodInfo(string strFilePath)
        {
            m_xml.setXMLFileName(strFilePath);
            
        }

        /* メソッド概要：基本料金設定へ料金XMLを設定
         * 戻り値  ：無し
         * 引数    ：無し
         */
        private void SetPRICEXML_BasicPriceSetting()
        {

            m_BasicPriceSetting.setPRICEXML(m_xml.PRICEXML);
        }



        /* メソッド概要：ログファイルパスを設定するメソッド
        * 戻り値  ：無し
        * 引数    ：string即ログファイルのパス
        */
        private void SetPath_log(string strFilePath)
        {
            // This is the only place writeLog is called, directly after the log file name is
            // assigned.
            m_log.setLogFileName(strFilePath);
            writeLog();
        }


        /*メソッド概要：各ロガーファイルのログ出力メソッド
        * 引数    ：無し
        * 戻り値  ：無し
        */
        private void writeLog()
        {
           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "MSG File is " + m_strMSGINIFile);
           // File.Exists returns false instead of throwing for a missing, empty or malformed path,
           // so these checks only report and never stop start-up.
           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfMSGFile = " + System.IO.File.Exists(m_strMSGINIFile));

           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "SoftSettingInfoFile is " + m_strSoftSettingInfo);
           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfSoftSettingInfo File = " + System.IO.File.Exists(m_strSoftSettingInfo));

           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "PriceXMLFile is " + m_strPaymentMethodInfo);
           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfPriceXML File = " + System.IO.File.Exists(m_strPaymentMethodInfo));

           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "LOG SettingFile is " + m_strlog);
           CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "isExistOfLOG SettingFile = " + System.IO.File.Exists(m_strlog));
        }

        #endregion プライベートメソッド
    }
}
