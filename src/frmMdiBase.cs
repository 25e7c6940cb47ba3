/*
 * Hosts the Summary screens as MDI children inside one fixed-size parent window and moves from one
 * child screen to the next. The constructor prepares singleton paths, reads the daily total CSV,
 * checks the required files and restores the saved window position. Load then asks
 * CChildFormControl for the first child, sizes and styles it, sets the title and shows it. Each
 * child reports its closing through CloseWindow, which asks CChildFormControl for the next child
 * based on the pressed button. When no next child comes back, the window position and operation
 * status are saved and the process exits.
 */
using ZENROTIX.Controller.OperationScreen;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary {
    /// <summary>
    /// Summary画面Formベースクラス
    /// </summary>
    public class frmMdiBase : System.Windows.Forms.Form {

        #region const宣言

        /// <summary>
        /// The outer window size; InitializeComponent subtracts 8 and 34 from it for the client
        /// area, and the constructor then sets the outer Width and Height to these values directly.
        /// </summary>
        private const int WINDOW_SIZE_WIDTH = 1024;
        private const int WINDOW_SIZE_HEIGHT = 768;

        #endregion

        #region member宣言

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Decides which child form follows the current one for a given button.
        /// </summary>
        private CChildFormControl m_FormControl = null;
        /// <summary>
        /// The child form currently shown; it stays null until Load asks for the first screen.
        /// </summary>
        private frmBase m_frm = null;
        private CStartUpParameter m_CStartUpParameter = null;
        private CSoftSettingInfo m_SoftSettingInfo = null;
        private CSingletonBuilder m_CSingletonBuilder = null;

        #endregion

        #region メイン処理

        /// <summary>
        /// 破棄
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// IsMdiContainer set to true here is what places the MdiClient that GetMdiClient later
        /// searches for in Controls.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();

            //
            // 本画面		
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(WINDOW_SIZE_WIDTH - 8, WINDOW_SIZE_HEIGHT - 34);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.Name = "frmMdiBase";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.LMdiBaseForm_Load);
            this.ResumeLayout(false);


        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmMdiBase() {
            InitializeComponent();
            m_FormControl = new CChildFormControl();

            // フォーム サイズをセットする
            this.Width = WINDOW_SIZE_WIDTH;
            this.Height = WINDOW_SIZE_HEIGHT;

            // SetPath runs before any CSingleton instance is read below, so the singletons are
            // first touched only after it.
            m_CSingletonBuilder = new CSingletonBuilder();
            m_CSingletonBuilder.SetPath();
            CSingleton.CStartUpParameterInatance.writeLog();

            // singletonを生成しておく
            m_CStartUpParameter = CSingleton.CStartUpParameterInatance;
            var calclateinstance = CSingleton.CTotalCSVInstance;
            var readResult = calclateinstance.readCSV(m_CStartUpParameter.DAILYTOTAL_FILE);

            // CSVの読込チェック
            if (readResult == CTotalCSV.error.BadFormat) {
                CSingleton.COperationInfoInatance.CSV_READ_ERROR = true;
                CSingleton.COperationInfoInatance.save(CSingleton.CStartUpParameterInatance.OPERATION_FILE);
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "CSV File is wrong format");
            }

            // This can end the process before the constructor returns if startup or total files
            // are missing.
            FileExist_StartUp();

            // Formの表示位置を取得する
            m_SoftSettingInfo = CSingleton.CSoftSettingInfoInatance;

            // Formの表示位置を取得し、ScreenPtnを保持する
            if ((m_SoftSettingInfo.PointX != -1) && (m_SoftSettingInfo.PointY != -1)) {
                // ※「-1」場合は、iniファイルから読み込めれなかった時
                this.StartPosition = FormStartPosition.Manual;
                // Otherwise the CenterScreen position from InitializeComponent stays in effect.
                DesktopLocation = new Point(m_SoftSettingInfo.PointX, m_SoftSettingInfo.PointY);
            }
        }

        /// <summary>
        /// 親FormがLoadされた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LMdiBaseForm_Load(System.Object sender, System.EventArgs e) {
            //System.Windows.Forms.MdiClientの背景色を設定
            System.Windows.Forms.MdiClient formMdiClient = GetMdiClient(this);
            if (formMdiClient != null) { 
                // The MdiClient paints the area behind the children, so without this it would keep
                // its own default color instead of the form's.
                formMdiClient.BackColor = this.BackColor;
                formMdiClient.Invalidate();
            }
            // Passing a null current form together with OK yields the first screen to show.
            m_frm = m_FormControl.getNextWindow(m_frm, frmBase.keyBtnNumber.OK);
            CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "Reading end of all start information and all files");
            ChangeControl();

            //タイトル設定
            bool isSummaryM206010 = false;
            // Only the factoryDefault and serviceman levels make the title use the M206010
            // variant.
            if ((CSingleton.CStartUpParameterInatance.passwordLevel == CStartUpParameter.EPasswordLevel.factoryDefault) ||
                (CSingleton.CStartUpParameterInatance.passwordLevel == CStartUpParameter.EPasswordLevel.serviceman)) {
                isSummaryM206010 = true;
            }
            this.Text = m_frm.GetWindowTitle(m_frm, isSummaryM206010);

            // 画面表示
            DispChildFrm(m_frm);

        }

        /// <summary>
        /// MdiClientオブジェクトを返します。
        /// </summary>
        public static MdiClient GetMdiClient(Form target) {
            // Returns the first MdiClient found, or null when the form has none, for example when
            // it is not an MDI container.
            foreach (Control c in target.Controls) {
                if (c is MdiClient) {
                    return (MdiClient)c;
                }
            }
            return null;
        }

        /// <summary>
        /// 子FormのCloseイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CloseWindow(object sender, BtnEventArgs e) {
            //次の画面を探しに行くボタンが押された場合、ハイパーリンクに設置したForm類はインスタンスを保持し、
            //実体はhideします
            if (e.m_Form is frmSummaryM506000) {
                // Forms of this type are only hidden, so the same instance can be shown again
                // later; every other child is disposed.
                e.m_Form.Hide();
            }
            else {
                e.m_Form.Dispose();
            }

            // The closed form and its pressed button decide the next screen; a null result means
            // there is nothing left to show.
            m_frm = m_FormControl.getNextWindow(e.m_Form, e.m_BtnNumber);
            if (m_frm != null) {
                ChangeControl();

                //タイトル設定
                bool isSummaryM206010 = false;
                if ((CSingleton.CStartUpParameterInatance.passwordLevel == CStartUpParameter.EPasswordLevel.factoryDefault) ||
                    (CSingleton.CStartUpParameterInatance.passwordLevel == CStartUpParameter.EPasswordLevel.serviceman)) {
                    isSummaryM206010 = true;
                }
                this.Text = m_frm.GetWindowTitle(m_frm, isSummaryM206010);

                // 画面表示
                DispChildFrm(m_frm);
            }
            else {
                // Formの表示位置をiniファイルに保存
                m_SoftSettingInfo.PointX = this.Location.X;
                // The saved position is read back in the constructor on the next start, unless a
                // coordinate is -1.
                m_SoftSettingInfo.PointY = this.Location.Y;
                m_SoftSettingInfo.saveIniFile();

                // 操作状況のステータス変更⇒ファイル保存
                CSingleton.COperationInfoInatance.save(this.m_CStartUpParameter.OPERATION_FILE);

                //プログラム終了処理
                terminationProcessing();
            }
        }

        /// <summary>
        /// 子Formの表示
        /// </summary>
        /// <param name="frm"></param>
        private void DispChildFrm(frmBase frm) {
            // Removing before adding keeps exactly one handler attached, even when a hidden form
            // is shown again and passes through here a second time.
            frm.closeWindow -= new frmBase.CloseEventHandler(CloseWindow);
            frm.closeWindow += new frmBase.CloseEventHandler(CloseWindow);
            // Lets pending messages, such as the repaint after the previous child closed, run
            // before the new child is attached.
            System.Windows.Forms.Application.DoEvents();
            frm.MdiParent = (System.Windows.Forms.Form)this;
            frm.Show();
        }

        /// <summary>
        /// プログラム終了処理
        /// </summary>
        private void terminationProcessing() {
            this.Dispose();
            // Ends the process with exit code 0 right away, so code after a call to this method
            // does not run.
            Environment.Exit(0);
        }

        /// <summary>
        /// このメソッドは、現在の子ウィンドウ画面の変更処理用の子関数です。
        /// </summary>
        private void ChangeControl() {
            // 子Formの大きさを、親Formの内部領域と同じ大きさにする
            m_frm.Width = this.ClientRectangle.Width - SystemInformation.Border3DSize.Width * 2;
            // Subtracts the 3D border on both sides; for example, with a client width of 1016 and
            // a border width of 2 the child becomes 1012 wide.
            m_frm.Height = this.ClientRectangle.Height - SystemInformation.Border3DSize.Height * 2;

            // フォント名を取得
            m_frm.ChangeFont(m_frm, CMSGINIFile.getMessage(3000));
            m_frm.ChangeTextAlign(m_frm, System.Windows.Forms.HorizontalAlignment.Right);
            m_frm.ChangeButtonBackColor(m_frm, this.BackColor);
        }

        /// <summary>
        /// タイトルバーのダブルクリック無効コントロール
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m) {
            //0xA3 WM_NCLBUTTONDBLCLKが送信された場合の処理
            if (m.Msg == 0xA3) {
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="msg">表示メッセージ</param>
        public void ShowMessage(string msg) {
            // The box has no buttons, so the user cannot close it and it is removed by code alone.
            NkcMessageBox form = new NkcMessageBox("Summary", msg, eNkcMessageBoxButtonType.NO_BUTTON, CMSGINIFile.getMessage(3000));
            form.Show();
            Application.DoEvents();
            // Blocks the UI thread for one second so the message stays visible, then disposes the
            // box.
            System.Threading.Thread.Sleep(1000);
            form.Dispose();
        }

        /// <summary>
        /// ファイルパスファイルの存在を確認
        /// </summary>
        /// <param name="strFilePath">ファイルパス</param>
        /// <returns>存在有無</returns>
        public bool FileExist(string strFilePath) {
            if (!System.IO.File.Exists(strFilePath)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 起動パラメータ情報内の各種ファイルパラメータファイルの存在を確認
        /// </summary>
        private void FileExist_StartUp() {
            // 起動パラメータChecker
            if (!FileExist(m_CStartUpParameter.inherenceFullPath) || !FileExist(m_CSingletonBuilder.logFilePath)) {
                // A missing startup parameter file or log file is fatal: the message is shown, the
                // error logged and the process exits.
                ShowMessage(CMSGINIFile.getMessage(41472));
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_FATAL, "STARTUP_FILE doesn't exist. ");
                terminationProcessing();
            }
            // バックアップファイルChecker
            if (!FileExist(m_CStartUpParameter.DAILYTOTAL_FILE) || !FileExist(m_CStartUpParameter.TOTALCOUNT_FILE) || !FileExist(m_CStartUpParameter.TOTALCOUNT2_FILE)) {
                // Any one of the three total files missing also ends the process.
                ShowMessage(CMSGINIFile.getMessage(41403));
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_FATAL, "TOTAL_FILE doesn't exist. ");
                terminationProcessing();
            }
            // 価格リストChecker
            if (!FileExist(m_CSingletonBuilder.xmlFilePath)) {
                ShowMessage(CMSGINIFile.getMessage(41473));
                // Unlike the checks above, a missing price list does not stop startup; a new XML
                // file is written at the expected path and startup continues.
                CSingleton.CPaymentMethodInfo.setXMLFileName(m_CSingletonBuilder.xmlFilePath);
                CSingleton.CPaymentMethodInfo.saveXML(m_CSingletonBuilder.xmlFilePath);
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_FATAL, "PRICE_FILE doesn't exist. ");
            }
        }

        #endregion
    }
}
