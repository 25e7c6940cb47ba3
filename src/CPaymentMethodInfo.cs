/*
 * Loads and saves the price model with XmlSerializer. setXMLFileName stores the path and
 * deserializes the file if it exists. PRICEXML gives callers the model to edit. saveXML serializes
 * that model to the path it is given. A missing file is not an error and leaves the earlier model
 * in place.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using ZENROTIX.Controller.Common.XMLACC;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 支払方法情報（料金XML Price.xml）の読み書き
    /// </summary>
    public class CPaymentMethodInfo
    {
        /// <summary>戻り値定義（NONE と ERROR_OK はどちらも成功）</summary>
        public enum error
        {
            /// <summary>成功</summary>
            NONE = 0,
            /// <summary>成功</summary>
            ERROR_OK = 0,
            /// <summary>ファイルの読み書きに失敗</summary>
            ERROR_FILE,
        }

        private string m_fileName = "";
        private PriceSetting m_priceXML = new PriceSetting();

        /// <summary>
        /// 料金XMLファイル名を設定し、ファイルがあれば読み込む
        /// </summary>
        public error setXMLFileName(string fileName)
        {
            m_fileName = fileName;
            if (!File.Exists(fileName))
            {
                return error.NONE;
            }
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    m_priceXML = (PriceSetting)new XmlSerializer(typeof(PriceSetting)).Deserialize(stream);
                }
            }
            catch (Exception)
            {
                // The model is assigned only after Deserialize returns, so a failed load keeps the
                // earlier model but still updates the stored file name.
                return error.ERROR_FILE;
            }
            return error.NONE;
        }

        /// <summary>
        /// 料金XMLファイル名
        /// </summary>
        public string getPriceXMLFileName()
        {
            return m_fileName;
        }

        /// <summary>
        /// 料金XMLを書き込む
        /// </summary>
        public error saveXML(string fileName)
        {
            try
            {
                // File.Create creates the file or truncates an existing one before the model is
                // written.
                using (FileStream stream = File.Create(fileName))
                {
                    new XmlSerializer(typeof(PriceSetting)).Serialize(stream, m_priceXML);
                }
            }
            catch (Exception)
            {
                return error.ERROR_FILE;
            }
            return error.NONE;
        }

        /// <summary>
        /// 読み込んだ料金XML
        /// </summary>
        public PriceSetting PRICEXML
        {
            // The price screens change the model through this property before calling saveXML.
            get { return m_priceXML; }
        }
    }
}
