namespace ZENROTIX.Summary.Summary {
    /// <summary>
    /// テストキー　選択式設定系ベースクラス（スーパー条板用）
    /// </summary>
    internal class CSetting : CSelectionBase {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CSetting() {
        }
    }
}
