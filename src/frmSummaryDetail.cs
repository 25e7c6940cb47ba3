
/*
 * Base form for the summary detail screens, giving them the export result and no-data messages and
 * a way to resolve where an export file is written, based on the start-up EXPORT folder.
 */
namespace ZENROTIX.Summary.Summary
{
	public class frmSummaryDetail : frmBase
	{
        /// <summary>
        /// 出力結果
        /// </summary>
        public enum error : int
        {
            OK = 0,
            FAIL_EXPORT = 1,
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSummaryDetail()
        {
        }

        /// <summary>
        /// 各詳細枚数内訳画面の結果出力
        /// </summary>
        /// <param name="result">自動集計結果出力ツールの返却値</param>
        public void ShowExportMessage(int result)
        {
            //正常終了した場合
            if (result == (int)frmSummaryDetail.error.OK)
            {
                // Only a result equal to OK counts as success. Any other value, not only
                // FAIL_EXPORT, shows the error message.
                ShowMessage(CMSGINIFile.getMessage(41404));
            }
            //エラーの場合
            else
            {
                ShowMessage(CMSGINIFile.getMessage(41405));
            }
        }

        /// <summary>
        /// エクスポートファイルのパス（エクスポートフォルダが無ければ作成し、作成できない時は作業フォルダ）
        /// </summary>
        /// <param name="fileName">エクスポートファイル名</param>
        protected string GetExportFileName(string fileName)
        {
            CStartUpParameter clsStartUpParameter = CSingleton.CStartUpParameterInatance;
            try
            {
                // A missing export folder is created first, so the returned path points into an
                // existing folder.
                if (System.IO.Directory.Exists(clsStartUpParameter.EXPORT) == false)
                {
                    System.IO.Directory.CreateDirectory(clsStartUpParameter.EXPORT);
                }
                return clsStartUpParameter.EXPORT + "\\" + fileName;
            }
            catch (System.Exception)
            {
                // If the check, the creation or the path building throws, the file name is
                // resolved against the current working directory instead.
                return ".\\" + fileName;
            }
        }

        /// <summary>
        /// CSV内にデータがない場合
        /// </summary>
        public void ShowDispItemNotFoundMessage()
        {
            ShowMessage(CMSGINIFile.getMessage(41474));
        }
	}
}
