namespace ZENROTIX.Controller.OperationScreen
{
    /// <summary>
    /// 作業画面ボタン
    /// </summary>
    public enum eNkcMessageBoxButtonType
    {
        ///<summary>はい/いいえ</summary>
        YES_NO,

        ///<summary>はい</summary>
        YES_ONLY,

        ///<summary>OK/取消</summary>
        OK_CANCEL,

        ///<summary>OK</summary>
        OK_ONLY,

        ///<summary>ボタンなし</summary>
        NO_BUTTON,

        ///<summary>Count</summary>
        COUNT
    }
}
