/*
 * On load, reads the total-counter CSV named in the startup parameters, shows its values, and then
 * zeroes the paper-material usage if the operation info's delete flag is set. MakeShowData,
 * ShowData and ClearData are inherited, not defined here. Any exception from these steps is caught
 * and logged to memory at info level, so the form still opens even when the file is bad.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	public class frmSummaryDetailTotalCounterM506006 : frmSummaryDetailTotalCounter
	{
		#region initiallize
		/// <summary>
		/// Designerのサポートに必要なメソッドです。　
		/// コード エディタを使用してこのメソッドの内容を変更しないでください。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public frmSummaryDetailTotalCounterM506006()
			: base()
		{
			//-----------------------------
			// 初期化(自動生成)
			//-----------------------------
			InitializeComponent();	// this.InitializeComponent();は必須
		}
		#endregion

		/// <summary>
		/// フォームロード時のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmSummaryDetailTotalCounterM506006_Load(object sender, System.EventArgs e)
		{
			try
			{
				// トータルカウンタデータを格納しているCSVファイルの読込
				MakeShowData(m_CStartUpParameter.TOTALCOUNT_FILE);
				// 印画紙材料表示
				ShowData();
				// リセットボタンが押されたと判定された場合は、印画紙材料使用量を0にセットする
				if (m_COperationInfo.TOTALCOUNT_DELETE)
				{
					// Clearing runs after ShowData, so the values read from the file are loaded
					// first and then reset to zero.
					this.ClearData();
				}
			}
			catch
			{
				// CSVファイルに不備があると判定された場合は、LOGMEMORY 処理
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
			}
		}

		#region Windows で生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を

		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// frmSummaryDetailTotalCounterM506006
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1012, 730);
			this.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.Name = "frmSummaryDetailTotalCounterM506006";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmSummaryDetailTotalCounterM506006";
			this.Load += new System.EventHandler(this.frmSummaryDetailTotalCounterM506006_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// 変数最終解放処理
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on explicit disposal, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
