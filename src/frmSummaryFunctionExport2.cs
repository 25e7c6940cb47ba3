/*
 * A modal three-way choice dialog. Each button stores which key button it stands for and closes
 * the dialog with OK, so the caller reads GetBtnInfo after ShowDialog to learn the choice.
 * Captions come from the message table, and a focused button is tinted cyan until it loses focus.
 */
using System.Drawing;
using System;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	public class frmSummaryFunctionExport2 : frmBase
	{
		public frmSummaryFunctionExport2()
		{
			this.InitializeComponent();
			// This runs after InitializeComponent because the buttons must exist first, and it
			// overwrites the designer's fixed captions.
			this.Text = CMSGINIFile.getMessage(2736);
			this.ChangeFont(this, CMSGINIFile.getMessage(3000));
			this.ChangeButtonBackColor(this, this.BackColor);
			this.btnReset.Text = CMSGINIFile.getMessage(4421);
			this.btnTotalDataExport.Text = CMSGINIFile.getMessage(4423);
			this.btnReturn.Text = CMSGINIFile.getMessage(20125);
		}

		public void SetBtnInfo(frmBase.keyBtnNumber btn)
		{
			this.m_BtnInfo = btn;
		}

		public frmBase.keyBtnNumber GetBtnInfo()
		{
			return this.m_BtnInfo;
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			this.SetBtnInfo(frmBase.keyBtnNumber.BTN1);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnTotalDataExport_Click(object sender, EventArgs e)
		{
			this.SetBtnInfo(frmBase.keyBtnNumber.BTN2);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			// Return also closes with OK, not Cancel, so only m_BtnInfo tells it apart from the
			// other two buttons.
			this.SetBtnInfo(frmBase.keyBtnNumber.BTN10);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void btnfrmSummaryFunctionExport2_Enter(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			try
			{
				button.BackColor = Color.FromArgb(0, 255, 255);
			}
			catch (Exception)
			{
			}
		}

		private void btnfrmSummaryFunctionExport2_Leave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			try
			{
				button.BackColor = this.BackColor;
			}
			catch (Exception)
			{
			}
		}

		protected override void WndProc(ref Message m)
		{
			// 163 is WM_NCLBUTTONDBLCLK, so swallowing it stops a title-bar double-click from
			// resizing the fixed dialog.
			if (m.Msg != 163)
			{
				base.WndProc(ref m);
			}
		}

		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnTotalDataExport = new System.Windows.Forms.Button();
			this.btnReturn = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.btnTotalDataExport.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnTotalDataExport.Location = new Point(12, 53);
			this.btnTotalDataExport.Name = "btnTotalDataExport";
			this.btnTotalDataExport.Size = new Size(492, 35);
			this.btnTotalDataExport.TabIndex = 1;
			this.btnTotalDataExport.Text = "集計データエクスポート";
			this.btnTotalDataExport.UseVisualStyleBackColor = true;
			this.btnTotalDataExport.Enter += new EventHandler(this.btnfrmSummaryFunctionExport2_Enter);
			this.btnTotalDataExport.Click += new EventHandler(this.btnTotalDataExport_Click);
			this.btnTotalDataExport.Leave += new EventHandler(this.btnfrmSummaryFunctionExport2_Leave);
			this.btnReturn.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnReturn.Location = new Point(610, 93);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new Size(184, 33);
			this.btnReturn.TabIndex = 2;
			this.btnReturn.TabStop = false;
			this.btnReturn.Text = "戻る";
			this.btnReturn.UseVisualStyleBackColor = true;
			this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
			this.btnReset.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
			this.btnReset.Location = new Point(12, 12);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(492, 35);
			this.btnReset.TabIndex = 0;
			this.btnReset.Text = "リセット";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Enter += new EventHandler(this.btnfrmSummaryFunctionExport2_Enter);
			this.btnReset.Click += new EventHandler(this.btnReset_Click);
			this.btnReset.Leave += new EventHandler(this.btnfrmSummaryFunctionExport2_Leave);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(815, 138);
			this.ControlBox = false;
			this.Controls.Add(this.btnTotalDataExport);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.btnReset);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "frmSummaryFunctionExport2";
			this.RightToLeftLayout = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "frmSummaryFunctionExport2";
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button btnTotalDataExport;

		private System.Windows.Forms.Button btnReturn;

		private System.Windows.Forms.Button btnReset;

		/// <summary>
		/// This holds the default enum value until a button is clicked.
		/// </summary>
		private frmBase.keyBtnNumber m_BtnInfo;
	}
}
