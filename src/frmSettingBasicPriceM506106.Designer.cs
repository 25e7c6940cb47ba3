namespace ZENROTIX.Summary.Summary
{
	partial class frmSettingBasicPriceM506106
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.grpFraction = new System.Windows.Forms.GroupBox();
			this.radHalfAdjust = new System.Windows.Forms.RadioButton();
			this.radRoundUp = new System.Windows.Forms.RadioButton();
			this.radRoundDown = new System.Windows.Forms.RadioButton();
			this.grpTax = new System.Windows.Forms.GroupBox();
			this.cmbSelectTaxPrint = new System.Windows.Forms.ComboBox();
			this.lblTaxPrint = new System.Windows.Forms.Label();
			this.radInsideTax = new System.Windows.Forms.RadioButton();
			this.radOutsideTax = new System.Windows.Forms.RadioButton();
			this.grpDecimal = new System.Windows.Forms.GroupBox();
			this.radDecimal_2 = new System.Windows.Forms.RadioButton();
			this.radDecimal_1 = new System.Windows.Forms.RadioButton();
			this.radDecimal_0 = new System.Windows.Forms.RadioButton();
			this.grpSplit = new System.Windows.Forms.GroupBox();
			this.radSplit_1 = new System.Windows.Forms.RadioButton();
			this.radSplit_0 = new System.Windows.Forms.RadioButton();
			this.grpPriceSheet = new System.Windows.Forms.GroupBox();
			this.radSheet_2 = new System.Windows.Forms.RadioButton();
			this.radSheet_1 = new System.Windows.Forms.RadioButton();
			this.lblInputRange = new System.Windows.Forms.Label();
			this.lblTaxRate = new System.Windows.Forms.Label();
			this.numTaxPate = new NumericUpDownEx();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpFraction.SuspendLayout();
			this.grpTax.SuspendLayout();
			this.grpDecimal.SuspendLayout();
			this.grpSplit.SuspendLayout();
			this.grpPriceSheet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTaxPate)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCancel.Location = new System.Drawing.Point(816, 686);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(184, 33);
			this.btnCancel.TabIndex = 21;
			this.btnCancel.TabStop = false;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnOK.Location = new System.Drawing.Point(626, 686);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(184, 33);
			this.btnOK.TabIndex = 20;
			this.btnOK.TabStop = false;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// grpFraction
			// 
			this.grpFraction.Controls.Add(this.radHalfAdjust);
			this.grpFraction.Controls.Add(this.radRoundUp);
			this.grpFraction.Controls.Add(this.radRoundDown);
			this.grpFraction.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpFraction.Location = new System.Drawing.Point(33, 84);
			this.grpFraction.Name = "grpFraction";
			this.grpFraction.Size = new System.Drawing.Size(456, 133);
			this.grpFraction.TabIndex = 1;
			this.grpFraction.TabStop = false;
			this.grpFraction.Text = "端数金の処理";
			// 
			// radHalfAdjust
			// 
			this.radHalfAdjust.AutoSize = true;
			this.radHalfAdjust.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radHalfAdjust.Location = new System.Drawing.Point(26, 99);
			this.radHalfAdjust.Name = "radHalfAdjust";
			this.radHalfAdjust.Size = new System.Drawing.Size(90, 20);
			this.radHalfAdjust.TabIndex = 2;
			this.radHalfAdjust.TabStop = true;
			this.radHalfAdjust.Text = "四捨五入";
			this.radHalfAdjust.UseVisualStyleBackColor = true;
			// 
			// radRoundUp
			// 
			this.radRoundUp.AutoSize = true;
			this.radRoundUp.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radRoundUp.Location = new System.Drawing.Point(26, 66);
			this.radRoundUp.Name = "radRoundUp";
			this.radRoundUp.Size = new System.Drawing.Size(81, 20);
			this.radRoundUp.TabIndex = 1;
			this.radRoundUp.TabStop = true;
			this.radRoundUp.Text = "切り上げ";
			this.radRoundUp.UseVisualStyleBackColor = true;
			// 
			// radRoundDown
			// 
			this.radRoundDown.AutoSize = true;
			this.radRoundDown.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radRoundDown.Location = new System.Drawing.Point(26, 32);
			this.radRoundDown.Name = "radRoundDown";
			this.radRoundDown.Size = new System.Drawing.Size(81, 20);
			this.radRoundDown.TabIndex = 0;
			this.radRoundDown.TabStop = true;
			this.radRoundDown.Text = "切り捨て";
			this.radRoundDown.UseVisualStyleBackColor = true;
			// 
			// grpTax
			// 
			this.grpTax.Controls.Add(this.cmbSelectTaxPrint);
			this.grpTax.Controls.Add(this.lblTaxPrint);
			this.grpTax.Controls.Add(this.radInsideTax);
			this.grpTax.Controls.Add(this.radOutsideTax);
			this.grpTax.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpTax.Location = new System.Drawing.Point(521, 84);
			this.grpTax.Name = "grpTax";
			this.grpTax.Size = new System.Drawing.Size(456, 133);
			this.grpTax.TabIndex = 5;
			this.grpTax.TabStop = false;
			this.grpTax.Text = "税額の処理";
			// 
			// cmbSelectTaxPrint
			// 
			this.cmbSelectTaxPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSelectTaxPrint.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.cmbSelectTaxPrint.FormattingEnabled = true;
			this.cmbSelectTaxPrint.Location = new System.Drawing.Point(165, 98);
			this.cmbSelectTaxPrint.Name = "cmbSelectTaxPrint";
			this.cmbSelectTaxPrint.Size = new System.Drawing.Size(192, 24);
			this.cmbSelectTaxPrint.TabIndex = 12;
			// 
			// lblTaxPrint
			// 
			this.lblTaxPrint.AutoSize = true;
			this.lblTaxPrint.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.lblTaxPrint.Location = new System.Drawing.Point(26, 103);
			this.lblTaxPrint.Name = "lblTaxPrint";
			this.lblTaxPrint.Size = new System.Drawing.Size(85, 16);
			this.lblTaxPrint.TabIndex = 7;
			this.lblTaxPrint.Text = "税金の印字";
			// 
			// radInsideTax
			// 
			this.radInsideTax.AutoSize = true;
			this.radInsideTax.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radInsideTax.Location = new System.Drawing.Point(28, 66);
			this.radInsideTax.Name = "radInsideTax";
			this.radInsideTax.Size = new System.Drawing.Size(58, 20);
			this.radInsideTax.TabIndex = 11;
			this.radInsideTax.Text = "内税";
			this.radInsideTax.UseVisualStyleBackColor = true;
			this.radInsideTax.CheckedChanged += new System.EventHandler(this.TaxChange);
			// 
			// radOutsideTax
			// 
			this.radOutsideTax.AutoSize = true;
			this.radOutsideTax.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radOutsideTax.Location = new System.Drawing.Point(28, 32);
			this.radOutsideTax.Name = "radOutsideTax";
			this.radOutsideTax.Size = new System.Drawing.Size(58, 20);
			this.radOutsideTax.TabIndex = 10;
			this.radOutsideTax.Text = "外税";
			this.radOutsideTax.UseVisualStyleBackColor = true;
			this.radOutsideTax.CheckedChanged += new System.EventHandler(this.TaxChange);
			// 
			// grpDecimal
			// 
			this.grpDecimal.Controls.Add(this.radDecimal_2);
			this.grpDecimal.Controls.Add(this.radDecimal_1);
			this.grpDecimal.Controls.Add(this.radDecimal_0);
			this.grpDecimal.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpDecimal.Location = new System.Drawing.Point(33, 247);
			this.grpDecimal.Name = "grpDecimal";
			this.grpDecimal.Size = new System.Drawing.Size(456, 133);
			this.grpDecimal.TabIndex = 2;
			this.grpDecimal.TabStop = false;
			this.grpDecimal.Text = "小数点の位置";
			// 
			// radDecimal_2
			// 
			this.radDecimal_2.AutoSize = true;
			this.radDecimal_2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radDecimal_2.Location = new System.Drawing.Point(26, 100);
			this.radDecimal_2.Name = "radDecimal_2";
			this.radDecimal_2.Size = new System.Drawing.Size(61, 20);
			this.radDecimal_2.TabIndex = 5;
			this.radDecimal_2.Text = "00.00";
			this.radDecimal_2.UseVisualStyleBackColor = true;
			// 
			// radDecimal_1
			// 
			this.radDecimal_1.AutoSize = true;
			this.radDecimal_1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radDecimal_1.Location = new System.Drawing.Point(26, 67);
			this.radDecimal_1.Name = "radDecimal_1";
			this.radDecimal_1.Size = new System.Drawing.Size(61, 20);
			this.radDecimal_1.TabIndex = 4;
			this.radDecimal_1.Text = "000.0";
			this.radDecimal_1.UseVisualStyleBackColor = true;
			// 
			// radDecimal_0
			// 
			this.radDecimal_0.AutoSize = true;
			this.radDecimal_0.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radDecimal_0.Location = new System.Drawing.Point(26, 33);
			this.radDecimal_0.Name = "radDecimal_0";
			this.radDecimal_0.Size = new System.Drawing.Size(61, 20);
			this.radDecimal_0.TabIndex = 3;
			this.radDecimal_0.Text = "0000.";
			this.radDecimal_0.UseVisualStyleBackColor = true;
			// 
			// grpSplit
			// 
			this.grpSplit.Controls.Add(this.radSplit_1);
			this.grpSplit.Controls.Add(this.radSplit_0);
			this.grpSplit.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpSplit.Location = new System.Drawing.Point(33, 407);
			this.grpSplit.Name = "grpSplit";
			this.grpSplit.Size = new System.Drawing.Size(456, 96);
			this.grpSplit.TabIndex = 3;
			this.grpSplit.TabStop = false;
			this.grpSplit.Text = "金額区切り記号";
			// 
			// radSplit_1
			// 
			this.radSplit_1.AutoSize = true;
			this.radSplit_1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radSplit_1.Location = new System.Drawing.Point(26, 64);
			this.radSplit_1.Name = "radSplit_1";
			this.radSplit_1.Size = new System.Drawing.Size(29, 20);
			this.radSplit_1.TabIndex = 7;
			this.radSplit_1.Text = ".";
			this.radSplit_1.UseVisualStyleBackColor = true;
			// 
			// radSplit_0
			// 
			this.radSplit_0.AutoSize = true;
			this.radSplit_0.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radSplit_0.Location = new System.Drawing.Point(26, 30);
			this.radSplit_0.Name = "radSplit_0";
			this.radSplit_0.Size = new System.Drawing.Size(29, 20);
			this.radSplit_0.TabIndex = 6;
			this.radSplit_0.Text = ",";
			this.radSplit_0.UseVisualStyleBackColor = true;
			// 
			// grpPriceSheet
			// 
			this.grpPriceSheet.Controls.Add(this.radSheet_2);
			this.grpPriceSheet.Controls.Add(this.radSheet_1);
			this.grpPriceSheet.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpPriceSheet.Location = new System.Drawing.Point(33, 531);
			this.grpPriceSheet.Name = "grpPriceSheet";
			this.grpPriceSheet.Size = new System.Drawing.Size(456, 96);
			this.grpPriceSheet.TabIndex = 4;
			this.grpPriceSheet.TabStop = false;
			this.grpPriceSheet.Text = "価格シート選択";
			this.grpPriceSheet.Visible = false;
			// 
			// radSheet_2
			// 
			this.radSheet_2.AutoSize = true;
			this.radSheet_2.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radSheet_2.Location = new System.Drawing.Point(26, 63);
			this.radSheet_2.Name = "radSheet_2";
			this.radSheet_2.Size = new System.Drawing.Size(50, 20);
			this.radSheet_2.TabIndex = 9;
			this.radSheet_2.Text = "2枚";
			this.radSheet_2.UseVisualStyleBackColor = true;
			this.radSheet_2.Visible = false;
			// 
			// radSheet_1
			// 
			this.radSheet_1.AutoSize = true;
			this.radSheet_1.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.radSheet_1.Location = new System.Drawing.Point(26, 29);
			this.radSheet_1.Name = "radSheet_1";
			this.radSheet_1.Size = new System.Drawing.Size(50, 20);
			this.radSheet_1.TabIndex = 8;
			this.radSheet_1.Text = "1枚";
			this.radSheet_1.UseVisualStyleBackColor = true;
			this.radSheet_1.Visible = false;
			// 
			// lblInputRange
			// 
			this.lblInputRange.AutoSize = true;
			this.lblInputRange.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblInputRange.Location = new System.Drawing.Point(781, 653);
			this.lblInputRange.Name = "lblInputRange";
			this.lblInputRange.Size = new System.Drawing.Size(200, 16);
			this.lblInputRange.TabIndex = 37;
			this.lblInputRange.Text = "[入力範囲:0.000～99.999]";
			// 
			// lblTaxRate
			// 
			this.lblTaxRate.AutoSize = true;
			this.lblTaxRate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblTaxRate.Location = new System.Drawing.Point(122, 53);
			this.lblTaxRate.Name = "lblTaxRate";
			this.lblTaxRate.Size = new System.Drawing.Size(56, 16);
			this.lblTaxRate.TabIndex = 39;
			this.lblTaxRate.Text = "% 税率";
			// 
			// numTaxPate
			// 
			this.numTaxPate.AllowDrop = true;
			this.numTaxPate.DecimalPlaces = 3;
			this.numTaxPate.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numTaxPate.Increment = new decimal(new int[] {
			1,
			0,
			0,
			196608});
			this.numTaxPate.Location = new System.Drawing.Point(33, 51);
			this.numTaxPate.Maximum = new decimal(new int[] {
			999999,
			0,
			0,
			262144});
			this.numTaxPate.Name = "numTaxPate";
			this.numTaxPate.Size = new System.Drawing.Size(80, 23);
			this.numTaxPate.TabIndex = 0;
			this.numTaxPate.Value = new decimal(new int[] {
			22,
			0,
			0,
			0});
			this.numTaxPate.Enter += new System.EventHandler(this.numTaxPate_Enter);
			this.numTaxPate.Leave += new System.EventHandler(this.numTaxPate_Leave);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 681);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1007, 2);
			this.tableLayoutPanel1.TabIndex = 41;
			// 
			// frmSettingBasicPriceM506106
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1012, 730);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.numTaxPate);
			this.Controls.Add(this.lblTaxRate);
			this.Controls.Add(this.lblInputRange);
			this.Controls.Add(this.grpPriceSheet);
			this.Controls.Add(this.grpSplit);
			this.Controls.Add(this.grpDecimal);
			this.Controls.Add(this.grpTax);
			this.Controls.Add(this.grpFraction);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSettingBasicPriceM506106";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmSettingBasicPriceM506106";
			this.grpFraction.ResumeLayout(false);
			this.grpFraction.PerformLayout();
			this.grpTax.ResumeLayout(false);
			this.grpTax.PerformLayout();
			this.grpDecimal.ResumeLayout(false);
			this.grpDecimal.PerformLayout();
			this.grpSplit.ResumeLayout(false);
			this.grpSplit.PerformLayout();
			this.grpPriceSheet.ResumeLayout(false);
			this.grpPriceSheet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numTaxPate)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.GroupBox grpFraction;
		private System.Windows.Forms.GroupBox grpTax;
		private System.Windows.Forms.GroupBox grpDecimal;
		private System.Windows.Forms.GroupBox grpSplit;
		private System.Windows.Forms.GroupBox grpPriceSheet;
		private System.Windows.Forms.RadioButton radDecimal_2;
		private System.Windows.Forms.RadioButton radDecimal_1;
		private System.Windows.Forms.RadioButton radDecimal_0;
		private System.Windows.Forms.RadioButton radSplit_1;
		private System.Windows.Forms.RadioButton radSplit_0;
		private System.Windows.Forms.RadioButton radSheet_2;
		private System.Windows.Forms.RadioButton radSheet_1;
		private System.Windows.Forms.RadioButton radInsideTax;
		private System.Windows.Forms.RadioButton radOutsideTax;
		private System.Windows.Forms.Label lblTaxPrint;
		private System.Windows.Forms.ComboBox cmbSelectTaxPrint;
		private System.Windows.Forms.Label lblInputRange;
		private System.Windows.Forms.Label lblTaxRate;
		private NumericUpDownEx numTaxPate;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.RadioButton radHalfAdjust;
		private System.Windows.Forms.RadioButton radRoundUp;
		private System.Windows.Forms.RadioButton radRoundDown;
	}
}
