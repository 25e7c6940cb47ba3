/*
 * A fixed-size dialog that shows a message centred above a right-to-left row of buttons. The
 * constructor builds the layout, applies the title, font and text, then adds one button per
 * DialogResult chosen by the button type. When the form is shown with ShowDialog, pressing a
 * button closes it and returns that button's result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Controller.OperationScreen
{
    /// <summary>
    /// 作業画面メッセージボックス（ボタンは eNkcMessageBoxButtonType に従う）
    /// </summary>
    public class NkcMessageBox : Form
    {
        private Label lblMessage;
        private FlowLayoutPanel pnlButtons;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="title">タイトル</param>
        /// <param name="message">メッセージ</param>
        /// <param name="type">ボタンの種類</param>
        /// <param name="fontName">フォント名</param>
        public NkcMessageBox(string title, string message, eNkcMessageBoxButtonType type, string fontName)
        {
            InitializeComponent();
            this.Text = title;
            // The form's 12-point font in the given family carries to the label and buttons, since
            // they set none of their own.
            this.Font = new Font(fontName, 12F);
            this.lblMessage.Text = message;

            // A type not listed here adds no buttons.
            switch (type)
            {
                case eNkcMessageBoxButtonType.YES_NO:
                    // Because the panel flows right to left, the first button added sits
                    // rightmost, so Yes appears to the right of No.
                    AddButton(DialogResult.Yes);
                    AddButton(DialogResult.No);
                    break;
                case eNkcMessageBoxButtonType.YES_ONLY:
                    AddButton(DialogResult.Yes);
                    break;
                case eNkcMessageBoxButtonType.OK_CANCEL:
                    AddButton(DialogResult.OK);
                    AddButton(DialogResult.Cancel);
                    break;
                case eNkcMessageBoxButtonType.OK_ONLY:
                    AddButton(DialogResult.OK);
                    break;
            }
        }

        /// <summary>
        /// 押すとその結果で閉じるボタンを追加する
        /// </summary>
        private void AddButton(DialogResult result)
        {
            Button button = new Button();
            button.Name = "btn" + result.ToString();
            // The caption is the enum name, such as "Yes" or "Cancel".
            button.Text = result.ToString();
            button.Size = new Size(120, 40);
            button.DialogResult = result;
            this.pnlButtons.Controls.Add(button);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(400, 50);
            // 
            // NkcMessageBox
            // 
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NkcMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
