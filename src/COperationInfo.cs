/*
 * Holds five on/off flags for the summary process, each exposed as a read-write property, and
 * writes them to a settings file. The constructor clears every flag and callers set the ones that
 * apply. save then stores all five under section STATE, with each key named like its property, as
 * 1 for true and 0 for false.
 */
namespace ZENROTIX.Summary.Summary
{
	using System;

	/// <summary>
	/// 各BoxGUIの状態を格納するクラス
	/// </summary>
	public class COperationInfo
	{
		/// <summary>
        /// 当日伝票削除フラグ
        /// </summary>
        private bool m_DAILYTOTAL_DELETE;

		/// <summary>
        /// プリント履歴表、媒体詳細削除フラグ
        /// </summary>
		private bool m_TOTALCOUNT_DELETE;

        /// <summary>
        /// サマリー処理CSVファイル読み込み異常フラグ
        /// </summary>
        private bool m_CSV_READ_ERROR;

		/// <summary>
		/// M-506-106にて変更したかのフラグ
		/// </summary>
		private bool m_PRICESETTING_CHANGE;

		/// <summary>
		/// フォトブック基本料金設定の変更フラグ
		/// </summary>
		private bool m_PRICEBASICSETTING_CHANGE;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public COperationInfo()
		{
			// A new object therefore saves all five keys as 0 until a property is set.
			this.m_DAILYTOTAL_DELETE    = false;
			this.m_TOTALCOUNT_DELETE    = false;
            this.m_CSV_READ_ERROR       = false;
			this.m_PRICESETTING_CHANGE  = false;
			this.m_PRICEBASICSETTING_CHANGE = false;
		}

		/// <summary>
		/// ファイルにセーブ
		/// </summary>
		/// <param name="fullPath">設定ファイル名フルパス</param>
		public void save(String fullPath)
		{
			// Each save creates its own CIni on fullPath, writes the five keys and then calls
			// Close.
			CIni cIni = new CIni();
			cIni.cIni(fullPath);

			// Each flag is written as text: ChangeToIniValue gives 1 or 0, and ToString turns that
			// into "1" or "0".
			cIni.SetIniString("STATE", "DAILYTOTAL_DELETE", this.ChangeToIniValue(this.m_DAILYTOTAL_DELETE).ToString());
			cIni.SetIniString("STATE", "TOTALCOUNT_DELETE", this.ChangeToIniValue(this.m_TOTALCOUNT_DELETE).ToString());
            cIni.SetIniString("STATE", "CSV_READ_ERROR", this.ChangeToIniValue(this.m_CSV_READ_ERROR).ToString());
			cIni.SetIniString("STATE", "PRICESETTING_CHANGE", this.ChangeToIniValue(this.m_PRICESETTING_CHANGE).ToString());
			cIni.SetIniString("STATE", "PRICEBASICSETTING_CHANGE", this.ChangeToIniValue(this.m_PRICEBASICSETTING_CHANGE).ToString());

			cIni.Close();
		}

		/// <summary>
		/// bool型を数値にキャスト
		/// </summary>
		/// <param name="item"></param>
		/// <returns>数値</returns>
		private long ChangeToIniValue(bool item)
		{
			// Maps true to 1 and false to 0. save is its only caller.
			if (item)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}
		
		/// <summary>
		/// 当日伝票削除フラグ
		/// </summary>
		public bool DAILYTOTAL_DELETE
		{
			get
			{
				return this.m_DAILYTOTAL_DELETE;
			}
			set
			{
				this.m_DAILYTOTAL_DELETE = value;
			}
		}

		/// <summary>
		/// プリント履歴表、媒体詳細削除フラグ
		/// </summary>
		public bool TOTALCOUNT_DELETE
		{
			get
			{
				return this.m_TOTALCOUNT_DELETE;
			}
			set
			{
				this.m_TOTALCOUNT_DELETE = value;
			}
		}

		/// <summary>
		/// サマリー処理CSVファイル読み込み異常フラグ
		/// </summary>
		public bool CSV_READ_ERROR
		{
			get
			{
				return this.m_CSV_READ_ERROR;
			}
			set
			{
				this.m_CSV_READ_ERROR = value;
			}
		}

		/// <summary>
		/// M-506-106にて変更したかのフラグ
		/// </summary>
		public bool PRICESETTING_CHANGE
		{
			get
			{
				return this.m_PRICESETTING_CHANGE;
			}
			set
			{
				this.m_PRICESETTING_CHANGE = value;
			}
		}

		/// <summary>
		/// フォトブック基本料金設定の変更フラグ
		/// </summary>
		public bool PRICEBASICSETTING_CHANGE
		{
			get
			{
				return this.m_PRICEBASICSETTING_CHANGE;
			}
			set
			{
				this.m_PRICEBASICSETTING_CHANGE = value;
			}
		}
	}
}
