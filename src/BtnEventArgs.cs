using System;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 子画面を閉じる時の通知内容
    /// </summary>
    public class BtnEventArgs : EventArgs
    {
        /// <summary>押されたボタン</summary>
        public frmBase.keyBtnNumber m_BtnNumber;

        /// <summary>閉じる画面</summary>
        public frmBase m_Form;
    }
}
