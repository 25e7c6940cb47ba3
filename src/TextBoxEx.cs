/*
 * Extends the WinForms TextBox so that each line of its text gets a delimiter string inserted at a
 * set character position. On every text change it splits the text on CRLF and passes each line
 * longer than that position to CInsertDelimiter, unless the delimiter is already there. It then
 * rejoins the lines and writes the result back. GetItem strips the delimiter again when handing
 * the text out. SetDelimiter sets the string and position, and WndProc drops a set of messages
 * while ReadOnly is true.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 区切り文字の入力補正機能を持つ、拡張テキストボックスクラス
    /// </summary>
    /// <remarks>
    /// 2010/04/09:見積画面にて区切り文字、及び入力最大桁数に
    /// 特定の値を入力する必要があり、一般的なテキストボックス
    /// で出来ない機能を提供する為に、テキストボックスを拡張
    /// </remarks>
    public class TextBoxEx : TextBox
    {
        // テキストエリアの情報を取得するおまじない
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox1;

        // 入力文字補正用の変数
        private string[] m_ReturnCode;  // 改行コード

        // 区切り文字入力補正用の変数
        private string m_strDelimiter;  // 挿入する区切り文字
        private int m_pos;              // 区切り文字を挿入する位置
        private CInsertDelimiter m_insert;

        // 部品の取り外し
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // テキストボックスを取得するおまじない
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 19);
            this.textBox1.TabIndex = 0;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TextBoxEx()
        {
            InitializeComponent();

            // 改行コードの設定
            m_ReturnCode = new string[] { "\r\n" };

            // 区切り文字の初期化
            SetDelimiter("", 0);
        }

        // 文字変更
        protected override void OnTextChanged(EventArgs e)
        {
            // 改行で分割
            string[] items = this.Text.Split(m_ReturnCode, StringSplitOptions.None);

            // 一行ずつ補正
            string strAfter = "";
 
            for (int i = 0; i < items.Length; i++)
            {
                // 区切り文字挿入補正
                if (items[i].Length > m_pos)
                {
                    ExecuteInsertDelimiter(ref items[i]);
                }

                // 改行復元
                if (items.Length >= 2)
                {
                    // Every line but the last gets CRLF back, so "ab\r\ncd" comes out unchanged,
                    // and so does "ab\r\n", which splits into "ab" and "", keeping its trailing
                    // break.
                    if (i >= 1 && i == items.Length - 1)
                    {
                        strAfter += items[i];
                    }
                    else
                    {
                        strAfter += items[i] + "\r\n";
                    }
                }
                else
                {
                    strAfter += items[i];
                }

            }

            // Setting Text raises TextChanged again; that pass finds the delimiter already at
            // m_pos in each corrected line and inserts nothing more.
            this.Text = strAfter;
            // The caret goes to the end of the rebuilt text, wherever the edit was made.
            this.SelectionStart = strAfter.Length + 1;

            base.OnTextChanged(e);
        }

        // 区切り文字の挿入補正を実施
        private bool ExecuteInsertDelimiter(ref string strItem)
        {
            // Created on the first line that reaches this check, and GetItem only strips
            // delimiters once it exists. Lines already holding the delimiter at exactly m_pos are
            // skipped: with "-" at 3, "123-4" is left alone, while "1234" goes to InsertDelimiter.
            if (m_insert == null)
            {
                m_insert = new CInsertDelimiter();
            }

            // 既に区切り文字が挿入されていないかチェック
            if (strItem.IndexOf(m_strDelimiter, m_pos) != m_pos)
            {
                // 区切り文字挿入補正
                m_insert.InsertDelimiter(ref strItem, m_strDelimiter, m_pos);
            }

            // 戻り値は、後で使う為に用意
            return true;
        }

        /// <summary>
        /// テキストエリアの文字列を入力条件を補正して返す
        /// </summary>
        /// <returns></returns>
        public string GetItem()
        {
            string strAfter = this.Text;

            // 区切り文字を挿入した場合は、区切り文字を削除してから返す
            if (m_insert != null)
            {
                // Works on the whole text at once with the current delimiter and position, so a
                // SetDelimiter call after typing changes what is removed.
                m_insert.DeleteDelimiter(ref strAfter, m_strDelimiter, m_pos);
            }

            return strAfter;
        }

        /// <summary>
        /// 区切り文字をセットする
        /// </summary>
        /// <param name="strDelimiter">区切り文字</param>
        /// <param name="pos">区切り文字を挿入する位置</param>
        public void SetDelimiter(string strDelimiter, int pos)
        {
            // Only stores the values; text already entered is not corrected again until the next
            // text change.
            m_strDelimiter = strDelimiter;
            m_pos = pos;
        }

        /// <summary>
        /// 区切り文字を取得
        /// </summary>
        /// <returns>区切り</returns>
        public string GetDelimiter()
        {
            return m_strDelimiter;
        }

        /// <summary>
        /// 区切り文字の挿入位置を取得
        /// </summary>
        /// <returns>挿入位置</returns>
        public int GetDelimiterPos()
        {
            return m_pos;
        }

        // 使用可不可制御
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Message codes 513 to 521 reach the base TextBox only when ReadOnly is false. In
                // read-only mode they are discarded, while all other messages pass through.
                case 513:
                case 514:
                case 515:
                case 516:
                case 517:
                case 518:
                case 519:
                case 520:
                case 521:
                    // テキストボックスへの操作無効
                    if (!ReadOnly)
                    {
                        base.WndProc(ref m);
                    }
                    break;
                
                default:
                    base.WndProc(ref m);
                    break;
            }
        }
    }
}
