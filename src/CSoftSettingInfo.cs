/*
 * Keeps a settings window position and three selection indexes in one INI section. setIniFullPath
 * stores the path and loads all five values, and the properties change them only in memory.
 * saveIniFile writes all five back to the stored path, so setIniFullPath must have been called
 * before saving.
 */
using ZENROTIX.Summary.Summary;



namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	///ソフトごとの設定の情報を保持するクラス
	/// </summary>
	public class CSoftSettingInfo
	{
		/// <summary>
		/// The section and key names are used by both load and save, so renaming one changes which
		/// entry both read and write.
		/// </summary>
		private const string SECTION = "SECTION";
		private const string ENTRY_POINT_X = "ENTRY_POINT_X";
		private const string ENTRY_POINT_Y = "ENTRY_POINT_Y";
		private const string COMBBOX_INDEX_M506000 = "COMBBOX_INDEX_M506000";
		private const string COMBBOX_INDEX_M506006 = "COMBBOX_INDEX_M506006";
		private const string COMBBOX_INDEX_M506007 = "COMBBOX_INDEX_M506007";

		private string m_IniFullPath;
		private int m_PointX;
		private int m_PointY;
		private int m_IndexM506000;
		private int m_IndexM506006;
		private int m_IndexM506007;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSoftSettingInfo()
		{
			// A value of -1 stands for a position not yet recorded. It is also the load default
			// when the key is absent.
			m_PointX = -1;
			m_PointY = -1;
			m_IndexM506000 = 0;
			m_IndexM506006 = 0;
			m_IndexM506007 = 0;
		}

		/// <summary>
		/// ソフトごとの設定メモリを保持するiniファイルのパスをセット
		/// </summary>
		/// <param name="IniFullPath"></param>
		public void setIniFullPath(string IniFullPath)
		{
			m_IniFullPath = IniFullPath;
			CIni c_Ini = new CIni();
			c_Ini.cIni(IniFullPath);
			// Missing keys fall back to the given defaults. A present but non-numeric value makes
			// int.Parse throw, which leaves the remaining fields at their earlier values.
			m_PointX = int.Parse(c_Ini.GetIniString(SECTION, ENTRY_POINT_X, "-1"));
			m_PointY = int.Parse(c_Ini.GetIniString(SECTION, ENTRY_POINT_Y, "-1"));
			m_IndexM506000 = int.Parse(c_Ini.GetIniString(SECTION, COMBBOX_INDEX_M506000, "0"));
			m_IndexM506006 = int.Parse(c_Ini.GetIniString(SECTION, COMBBOX_INDEX_M506006, "0"));
			m_IndexM506007 = int.Parse(c_Ini.GetIniString(SECTION, COMBBOX_INDEX_M506007, "0"));
		}

		/// <summary>
		/// iniファイルに情報を保存する
		/// </summary>
		public void saveIniFile()
		{
			CIni c_Ini = new CIni();
			c_Ini.cIni(m_IniFullPath);
			c_Ini.SetIniString(SECTION, ENTRY_POINT_X, m_PointX.ToString());
			c_Ini.SetIniString(SECTION, ENTRY_POINT_Y, m_PointY.ToString());
			c_Ini.SetIniString(SECTION, COMBBOX_INDEX_M506000, m_IndexM506000.ToString());
			c_Ini.SetIniString(SECTION, COMBBOX_INDEX_M506006, m_IndexM506006.ToString());
			c_Ini.SetIniString(SECTION, COMBBOX_INDEX_M506007, m_IndexM506007.ToString());
			// The INI object is closed only after all five values have been written.
			c_Ini.Close();
		}

		/// <summary>
		/// 設定画面表示位置
		/// </summary>
		public int PointX
		{
			set { this.m_PointX = value; }
			get { return this.m_PointX; }
		}

		/// <summary>
		/// 設定画面表示位置
		/// </summary>
		public int PointY
		{
			set { this.m_PointY = value; }
			get { return this.m_PointY; }
		}

		/// <summary>
		/// 選択した設定を記憶場所
		/// </summary>
		public int IndexM506000
		{
			set { this.m_IndexM506000 = value; }
			get { return this.m_IndexM506000; }
		}

		/// <summary>
		/// 選択した設定を記憶場所
		/// </summary>
		public int IndexM506006
		{
			set { this.m_IndexM506006 = value; }
			get { return this.m_IndexM506006; }
		}

		/// <summary>
		/// 選択した設定を記憶場所
		/// </summary>
		public int IndexM506007
		{
			set { this.m_IndexM506007 = value; }
			get { return this.m_IndexM506007; }
		}
	}
}
