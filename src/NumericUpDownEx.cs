/*
 * Extends the numeric up-down so that its edit text keeps at most one decimal separator. It never
 * shows more places than DecimalPlaces, cutting extra digits instead of rounding them.
 * UpdateEditText makes these checks on each text refresh and calls Truncate to drop digits toward
 * zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    public class NumericUpDownEx : NumericUpDown
    {
        private IContainer components;

        private NumericUpDown numericUpDown1;

        readonly string m_decimalSeparator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナサポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。 
        /// </summary> 
        private void InitializeComponent()
        {
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(0, 0);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 19);
            this.numericUpDown1.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public NumericUpDownEx()
            : base()
        {

            InitializeComponent();

            // Read once from the current culture's currency format, so a later culture change is
            // not picked up.
            m_decimalSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
        }

        protected override void UpdateEditText()
        {
            if (m_decimalSeparator != null)
            {
                if (this.Text.Length == 0)
                {
                    this.Value = 0M;
                }

                int firstdecimal = this.Text.IndexOf(m_decimalSeparator);
                int lastdecimal = this.Text.LastIndexOf(m_decimalSeparator);
                // Equal positions mean the text holds zero or one separator. Otherwise the first
                // of several separators is removed, so 1.2.3 becomes 12.3.
                if (firstdecimal == lastdecimal)
                {
                    if (this.DecimalPlaces == 0)
                    {
                        // With no decimal places the value is cut to a whole number and a
                        // separator is appended, so 12.7 shows as 12 followed by the separator.
                        this.Text = this.Truncate(this.Value, this.DecimalPlaces).ToString() + m_decimalSeparator;
                    }
                    else
                    {
                        this.Value = this.Truncate(this.Value, this.DecimalPlaces);
                        base.UpdateEditText();
                    }
                }
                else
                {
                    this.Text = this.Text.Remove(firstdecimal, 1);
                }
            }
        }

        /// <summary>
        /// Cuts value toward zero at digit decimal places. With digit 2, 3.456 gives
        /// Floor(345.6)/100 = 3.45 and -3.456 gives Ceiling(-345.6)/100 = -3.45, while zero returns
        /// 0.
        /// </summary>
        decimal Truncate(decimal value, int digit)
        {
            decimal beki = (decimal)Math.Pow(10, digit);
            if (value < 0)
            {
                return Math.Ceiling(value * beki) / beki;
            }
            else if (value > 0)
            {
                return Math.Floor(value * beki) / beki;
            }

            return 0;
        }
    }
}
