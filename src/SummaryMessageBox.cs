using ZENROTIX.Controller.OperationScreen;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// サマリー画面のメッセージボックス
    /// </summary>
    public class SummaryMessageBox : NkcMessageBox
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SummaryMessageBox(string title, string message, eNkcMessageBoxButtonType type, string fontName)
            : base(title, message, type, fontName)
        {
        }
    }
}
