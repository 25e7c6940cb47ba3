namespace ZENROTIX.Summary.Summary
{
	partial class frmSummaryDetailPrintM506001
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblSelectCh = new System.Windows.Forms.Label();
			this.grpSelectCh = new System.Windows.Forms.GroupBox();
			this.grpSize3 = new System.Windows.Forms.GroupBox();
			this.txtSale12 = new TextBoxEx();
			this.txtSale11 = new TextBoxEx();
			this.txtPrice12 = new TextBoxEx();
			this.txtShipNum12 = new TextBoxEx();
			this.txtShipNum11 = new TextBoxEx();
			this.txtPrice11 = new TextBoxEx();
			this.txtSale10 = new TextBoxEx();
			this.txtSale9 = new TextBoxEx();
			this.txtPrice10 = new TextBoxEx();
			this.txtShipNum10 = new TextBoxEx();
			this.txtShipNum9 = new TextBoxEx();
			this.txtPrice9 = new TextBoxEx();
			this.lblCharge12 = new System.Windows.Forms.Label();
			this.lblCharge11 = new System.Windows.Forms.Label();
			this.lblCharge10 = new System.Windows.Forms.Label();
			this.lblCharge9 = new System.Windows.Forms.Label();
			this.lblSale3 = new System.Windows.Forms.Label();
			this.lblShipNum3 = new System.Windows.Forms.Label();
			this.lblPrice3 = new System.Windows.Forms.Label();
			this.lblCopyPrint3 = new System.Windows.Forms.Label();
			this.lblSamePrint3 = new System.Windows.Forms.Label();
			this.grpSize2 = new System.Windows.Forms.GroupBox();
			this.txtSale8 = new TextBoxEx();
			this.txtSale7 = new TextBoxEx();
			this.txtPrice8 = new TextBoxEx();
			this.txtShipNum8 = new TextBoxEx();
			this.txtShipNum7 = new TextBoxEx();
			this.txtPrice7 = new TextBoxEx();
			this.txtSale6 = new TextBoxEx();
			this.txtSale5 = new TextBoxEx();
			this.txtPrice6 = new TextBoxEx();
			this.txtShipNum6 = new TextBoxEx();
			this.txtShipNum5 = new TextBoxEx();
			this.txtPrice5 = new TextBoxEx();
			this.lblCharge8 = new System.Windows.Forms.Label();
			this.lblCharge7 = new System.Windows.Forms.Label();
			this.lblCharge6 = new System.Windows.Forms.Label();
			this.lblCharge5 = new System.Windows.Forms.Label();
			this.lblSale2 = new System.Windows.Forms.Label();
			this.lblShipNum2 = new System.Windows.Forms.Label();
			this.lblPrice2 = new System.Windows.Forms.Label();
			this.lblCopyPrint2 = new System.Windows.Forms.Label();
			this.lblSamePrint2 = new System.Windows.Forms.Label();
			this.grpSize1 = new System.Windows.Forms.GroupBox();
			this.txtSale4 = new TextBoxEx();
			this.txtSale3 = new TextBoxEx();
			this.txtPrice4 = new TextBoxEx();
			this.txtShipNum4 = new TextBoxEx();
			this.txtShipNum3 = new TextBoxEx();
			this.txtPrice3 = new TextBoxEx();
			this.txtSale2 = new TextBoxEx();
			this.txtSale1 = new TextBoxEx();
			this.txtPrice2 = new TextBoxEx();
			this.txtShipNum2 = new TextBoxEx();
			this.txtShipNum1 = new TextBoxEx();
			this.txtPrice1 = new TextBoxEx();
			this.lblCharge4 = new System.Windows.Forms.Label();
			this.lblCharge3 = new System.Windows.Forms.Label();
			this.lblCharge2 = new System.Windows.Forms.Label();
			this.lblCharge1 = new System.Windows.Forms.Label();
			this.lblSale1 = new System.Windows.Forms.Label();
			this.lblShipNum1 = new System.Windows.Forms.Label();
			this.lblPrice1 = new System.Windows.Forms.Label();
			this.lblCopyPrint1 = new System.Windows.Forms.Label();
			this.lblSamePrint1 = new System.Windows.Forms.Label();
			this.btnReturn = new System.Windows.Forms.Button();
			this.btnFunction = new System.Windows.Forms.Button();
			this.lstbSelectCh = new System.Windows.Forms.ListBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpSelectCh.SuspendLayout();
			this.grpSize3.SuspendLayout();
			this.grpSize2.SuspendLayout();
			this.grpSize1.SuspendLayout();
			this.SuspendLayout();
			//
			// lblSelectCh
			//
			this.lblSelectCh.AutoSize = true;
			this.lblSelectCh.Font = new System.Drawing.Font("ＭＳ ゴシック", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.lblSelectCh.Location = new System.Drawing.Point(33, 51);
			this.lblSelectCh.Name = "lblSelectCh";
			this.lblSelectCh.Size = new System.Drawing.Size(232, 16);
			this.lblSelectCh.TabIndex = 0;
			this.lblSelectCh.Text = "チャンネルを選択してください";
			//
			// grpSelectCh
			//
			this.grpSelectCh.Controls.Add(this.grpSize3);
			this.grpSelectCh.Controls.Add(this.grpSize2);
			this.grpSelectCh.Controls.Add(this.grpSize1);
			this.grpSelectCh.Font = new System.Drawing.Font("ＭＳ ゴシック", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.grpSelectCh.Location = new System.Drawing.Point(311, 51);
			this.grpSelectCh.Name = "grpSelectCh";
			this.grpSelectCh.Size = new System.Drawing.Size(666, 601);
			this.grpSelectCh.TabIndex = 2;
			this.grpSelectCh.TabStop = false;
			this.grpSelectCh.Text = "groupBox1";
			//
			// grpSize3
			//
			this.grpSize3.Controls.Add(this.txtSale12);
			this.grpSize3.Controls.Add(this.txtSale11);
			this.grpSize3.Controls.Add(this.txtPrice12);
			this.grpSize3.Controls.Add(this.txtShipNum12);
			this.grpSize3.Controls.Add(this.txtShipNum11);
			this.grpSize3.Controls.Add(this.txtPrice11);
			this.grpSize3.Controls.Add(this.txtSale10);
			this.grpSize3.Controls.Add(this.txtSale9);
			this.grpSize3.Controls.Add(this.txtPrice10);
			this.grpSize3.Controls.Add(this.txtShipNum10);
			this.grpSize3.Controls.Add(this.txtShipNum9);
			this.grpSize3.Controls.Add(this.txtPrice9);
			this.grpSize3.Controls.Add(this.lblCharge12);
			this.grpSize3.Controls.Add(this.lblCharge11);
			this.grpSize3.Controls.Add(this.lblCharge10);
			this.grpSize3.Controls.Add(this.lblCharge9);
			this.grpSize3.Controls.Add(this.lblSale3);
			this.grpSize3.Controls.Add(this.lblShipNum3);
			this.grpSize3.Controls.Add(this.lblPrice3);
			this.grpSize3.Controls.Add(this.lblCopyPrint3);
			this.grpSize3.Controls.Add(this.lblSamePrint3);
			this.grpSize3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.grpSize3.Location = new System.Drawing.Point(19, 409);
			this.grpSize3.Name = "grpSize3";
			this.grpSize3.Size = new System.Drawing.Size(630, 160);
			this.grpSize3.TabIndex = 2;
			this.grpSize3.TabStop = false;
			this.grpSize3.Text = "H H";
			//
			// txtSale12
			//
			this.txtSale12.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale12.Location = new System.Drawing.Point(507, 125);
			this.txtSale12.Name = "txtSale12";
			this.txtSale12.ReadOnly = true;
			this.txtSale12.Size = new System.Drawing.Size(88, 23);
			this.txtSale12.TabIndex = 32;
			this.txtSale12.TabStop = false;
			//
			// txtSale11
			//
			this.txtSale11.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale11.Location = new System.Drawing.Point(507, 99);
			this.txtSale11.Name = "txtSale11";
			this.txtSale11.ReadOnly = true;
			this.txtSale11.Size = new System.Drawing.Size(88, 23);
			this.txtSale11.TabIndex = 31;
			this.txtSale11.TabStop = false;
			//
			// txtPrice12
			//
			this.txtPrice12.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice12.Location = new System.Drawing.Point(220, 125);
			this.txtPrice12.Name = "txtPrice12";
			this.txtPrice12.ReadOnly = true;
			this.txtPrice12.Size = new System.Drawing.Size(88, 23);
			this.txtPrice12.TabIndex = 30;
			this.txtPrice12.TabStop = false;
			//
			// txtShipNum12
			//
			this.txtShipNum12.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum12.Location = new System.Drawing.Point(364, 125);
			this.txtShipNum12.Name = "txtShipNum12";
			this.txtShipNum12.ReadOnly = true;
			this.txtShipNum12.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum12.TabIndex = 29;
			this.txtShipNum12.TabStop = false;
			//
			// txtShipNum11
			//
			this.txtShipNum11.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum11.Location = new System.Drawing.Point(364, 99);
			this.txtShipNum11.Name = "txtShipNum11";
			this.txtShipNum11.ReadOnly = true;
			this.txtShipNum11.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum11.TabIndex = 28;
			this.txtShipNum11.TabStop = false;
			//
			// txtPrice11
			//
			this.txtPrice11.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice11.Location = new System.Drawing.Point(220, 99);
			this.txtPrice11.Name = "txtPrice11";
			this.txtPrice11.ReadOnly = true;
			this.txtPrice11.Size = new System.Drawing.Size(88, 23);
			this.txtPrice11.TabIndex = 27;
			this.txtPrice11.TabStop = false;
			//
			// txtSale10
			//
			this.txtSale10.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale10.Location = new System.Drawing.Point(507, 71);
			this.txtSale10.Name = "txtSale10";
			this.txtSale10.ReadOnly = true;
			this.txtSale10.Size = new System.Drawing.Size(88, 23);
			this.txtSale10.TabIndex = 26;
			this.txtSale10.TabStop = false;
			//
			// txtSale9
			//
			this.txtSale9.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale9.Location = new System.Drawing.Point(507, 45);
			this.txtSale9.Name = "txtSale9";
			this.txtSale9.ReadOnly = true;
			this.txtSale9.Size = new System.Drawing.Size(88, 23);
			this.txtSale9.TabIndex = 25;
			this.txtSale9.TabStop = false;
			//
			// txtPrice10
			//
			this.txtPrice10.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice10.Location = new System.Drawing.Point(220, 71);
			this.txtPrice10.Name = "txtPrice10";
			this.txtPrice10.ReadOnly = true;
			this.txtPrice10.Size = new System.Drawing.Size(88, 23);
			this.txtPrice10.TabIndex = 24;
			this.txtPrice10.TabStop = false;
			//
			// txtShipNum10
			//
			this.txtShipNum10.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum10.Location = new System.Drawing.Point(364, 71);
			this.txtShipNum10.Name = "txtShipNum10";
			this.txtShipNum10.ReadOnly = true;
			this.txtShipNum10.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum10.TabIndex = 23;
			this.txtShipNum10.TabStop = false;
			//
			// txtShipNum9
			//
			this.txtShipNum9.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum9.Location = new System.Drawing.Point(364, 45);
			this.txtShipNum9.Name = "txtShipNum9";
			this.txtShipNum9.ReadOnly = true;
			this.txtShipNum9.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum9.TabIndex = 22;
			this.txtShipNum9.TabStop = false;
			//
			// txtPrice9
			//
			this.txtPrice9.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice9.Location = new System.Drawing.Point(220, 45);
			this.txtPrice9.Name = "txtPrice9";
			this.txtPrice9.ReadOnly = true;
			this.txtPrice9.Size = new System.Drawing.Size(88, 23);
			this.txtPrice9.TabIndex = 21;
			this.txtPrice9.TabStop = false;
			//
			// lblCharge12
			//
			this.lblCharge12.AutoSize = true;
			this.lblCharge12.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge12.Location = new System.Drawing.Point(143, 128);
			this.lblCharge12.Name = "lblCharge12";
			this.lblCharge12.Size = new System.Drawing.Size(48, 16);
			this.lblCharge12.TabIndex = 15;
			this.lblCharge12.Text = "料金2";
			//
			// lblCharge11
			//
			this.lblCharge11.AutoSize = true;
			this.lblCharge11.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge11.Location = new System.Drawing.Point(143, 102);
			this.lblCharge11.Name = "lblCharge11";
			this.lblCharge11.Size = new System.Drawing.Size(48, 16);
			this.lblCharge11.TabIndex = 14;
			this.lblCharge11.Text = "料金1";
			//
			// lblCharge10
			//
			this.lblCharge10.AutoSize = true;
			this.lblCharge10.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge10.Location = new System.Drawing.Point(143, 74);
			this.lblCharge10.Name = "lblCharge10";
			this.lblCharge10.Size = new System.Drawing.Size(48, 16);
			this.lblCharge10.TabIndex = 13;
			this.lblCharge10.Text = "料金2";
			//
			// lblCharge9
			//
			this.lblCharge9.AutoSize = true;
			this.lblCharge9.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge9.Location = new System.Drawing.Point(143, 48);
			this.lblCharge9.Name = "lblCharge9";
			this.lblCharge9.Size = new System.Drawing.Size(48, 16);
			this.lblCharge9.TabIndex = 12;
			this.lblCharge9.Text = "料金1";
			//
			// lblSale3
			//
            this.lblSale3.AutoSize = true;
			this.lblSale3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblSale3.Location = new System.Drawing.Point(505, 25);
			this.lblSale3.Name = "lblSale3";
			this.lblSale3.Size = new System.Drawing.Size(63, 16);
			this.lblSale3.TabIndex = 11;
			this.lblSale3.Text = "売り上げ";
			//
			// lblShipNum3
			//
            this.lblShipNum3.AutoSize = true;
			this.lblShipNum3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblShipNum3.Location = new System.Drawing.Point(362, 25);
			this.lblShipNum3.Name = "lblShipNum3";
			this.lblShipNum3.Size = new System.Drawing.Size(72, 16);
			this.lblShipNum3.TabIndex = 10;
			this.lblShipNum3.Text = "出荷枚数";
			//
			// lblPrice3
			//
            this.lblPrice3.AutoSize = true;
			this.lblPrice3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblPrice3.Location = new System.Drawing.Point(218, 25);
			this.lblPrice3.Name = "lblPrice3";
			this.lblPrice3.Size = new System.Drawing.Size(40, 16);
			this.lblPrice3.TabIndex = 9;
			this.lblPrice3.Text = "単価";
			//
			// lblCopyPrint3
			//
            this.lblCopyPrint3.AutoSize = true;
			this.lblCopyPrint3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
            this.lblCopyPrint3.Location = new System.Drawing.Point(48, 102);
			this.lblCopyPrint3.Name = "lblCopyPrint3";
			this.lblCopyPrint3.Size = new System.Drawing.Size(64, 16);
			this.lblCopyPrint3.TabIndex = 5;
			this.lblCopyPrint3.Text = "焼き増し";
			//
			// lblSamePrint3
			//
            this.lblSamePrint3.AutoSize = true;
			this.lblSamePrint3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblSamePrint3.Location = new System.Drawing.Point(48, 48);
			this.lblSamePrint3.Name = "lblSamePrint3";
			this.lblSamePrint3.Size = new System.Drawing.Size(84, 16);
			this.lblSamePrint3.TabIndex = 4;
			this.lblSamePrint3.Text = "同時プリント";
			//
			// grpSize2
			//
			this.grpSize2.Controls.Add(this.txtSale8);
			this.grpSize2.Controls.Add(this.txtSale7);
			this.grpSize2.Controls.Add(this.txtPrice8);
			this.grpSize2.Controls.Add(this.txtShipNum8);
			this.grpSize2.Controls.Add(this.txtShipNum7);
			this.grpSize2.Controls.Add(this.txtPrice7);
			this.grpSize2.Controls.Add(this.txtSale6);
			this.grpSize2.Controls.Add(this.txtSale5);
			this.grpSize2.Controls.Add(this.txtPrice6);
			this.grpSize2.Controls.Add(this.txtShipNum6);
			this.grpSize2.Controls.Add(this.txtShipNum5);
			this.grpSize2.Controls.Add(this.txtPrice5);
			this.grpSize2.Controls.Add(this.lblCharge8);
			this.grpSize2.Controls.Add(this.lblCharge7);
			this.grpSize2.Controls.Add(this.lblCharge6);
			this.grpSize2.Controls.Add(this.lblCharge5);
			this.grpSize2.Controls.Add(this.lblSale2);
			this.grpSize2.Controls.Add(this.lblShipNum2);
			this.grpSize2.Controls.Add(this.lblPrice2);
			this.grpSize2.Controls.Add(this.lblCopyPrint2);
			this.grpSize2.Controls.Add(this.lblSamePrint2);
			this.grpSize2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.grpSize2.Location = new System.Drawing.Point(18, 220);
			this.grpSize2.Name = "grpSize2";
			this.grpSize2.Size = new System.Drawing.Size(630, 160);
			this.grpSize2.TabIndex = 1;
			this.grpSize2.TabStop = false;
			this.grpSize2.Text = "P P";
			//
			// txtSale8
			//
			this.txtSale8.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale8.Location = new System.Drawing.Point(508, 125);
			this.txtSale8.Name = "txtSale8";
			this.txtSale8.ReadOnly = true;
			this.txtSale8.Size = new System.Drawing.Size(88, 23);
			this.txtSale8.TabIndex = 32;
			this.txtSale8.TabStop = false;
			//
			// txtSale7
			//
			this.txtSale7.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale7.Location = new System.Drawing.Point(508, 99);
			this.txtSale7.Name = "txtSale7";
			this.txtSale7.ReadOnly = true;
			this.txtSale7.Size = new System.Drawing.Size(88, 23);
			this.txtSale7.TabIndex = 31;
			this.txtSale7.TabStop = false;
			//
			// txtPrice8
			//
			this.txtPrice8.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice8.Location = new System.Drawing.Point(221, 125);
			this.txtPrice8.Name = "txtPrice8";
			this.txtPrice8.ReadOnly = true;
			this.txtPrice8.Size = new System.Drawing.Size(88, 23);
			this.txtPrice8.TabIndex = 30;
			this.txtPrice8.TabStop = false;
			//
			// txtShipNum8
			//
			this.txtShipNum8.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum8.Location = new System.Drawing.Point(365, 125);
			this.txtShipNum8.Name = "txtShipNum8";
			this.txtShipNum8.ReadOnly = true;
			this.txtShipNum8.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum8.TabIndex = 29;
			this.txtShipNum8.TabStop = false;
			//
			// txtShipNum7
			//
			this.txtShipNum7.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum7.Location = new System.Drawing.Point(365, 99);
			this.txtShipNum7.Name = "txtShipNum7";
			this.txtShipNum7.ReadOnly = true;
			this.txtShipNum7.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum7.TabIndex = 28;
			this.txtShipNum7.TabStop = false;
			//
			// txtPrice7
			//
			this.txtPrice7.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice7.Location = new System.Drawing.Point(221, 99);
			this.txtPrice7.Name = "txtPrice7";
			this.txtPrice7.ReadOnly = true;
			this.txtPrice7.Size = new System.Drawing.Size(88, 23);
			this.txtPrice7.TabIndex = 27;
			this.txtPrice7.TabStop = false;
			//
			// txtSale6
			//
			this.txtSale6.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale6.Location = new System.Drawing.Point(508, 71);
			this.txtSale6.Name = "txtSale6";
			this.txtSale6.ReadOnly = true;
			this.txtSale6.Size = new System.Drawing.Size(88, 23);
			this.txtSale6.TabIndex = 26;
			this.txtSale6.TabStop = false;
			//
			// txtSale5
			//
			this.txtSale5.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale5.Location = new System.Drawing.Point(508, 45);
			this.txtSale5.Name = "txtSale5";
			this.txtSale5.ReadOnly = true;
			this.txtSale5.Size = new System.Drawing.Size(88, 23);
			this.txtSale5.TabIndex = 25;
			this.txtSale5.TabStop = false;
			//
			// txtPrice6
			//
			this.txtPrice6.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice6.Location = new System.Drawing.Point(221, 71);
			this.txtPrice6.Name = "txtPrice6";
			this.txtPrice6.ReadOnly = true;
			this.txtPrice6.Size = new System.Drawing.Size(88, 23);
			this.txtPrice6.TabIndex = 24;
			this.txtPrice6.TabStop = false;
			//
			// txtShipNum6
			//
			this.txtShipNum6.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum6.Location = new System.Drawing.Point(365, 71);
			this.txtShipNum6.Name = "txtShipNum6";
			this.txtShipNum6.ReadOnly = true;
			this.txtShipNum6.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum6.TabIndex = 23;
			this.txtShipNum6.TabStop = false;
			//
			// txtShipNum5
			//
			this.txtShipNum5.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum5.Location = new System.Drawing.Point(365, 45);
			this.txtShipNum5.Name = "txtShipNum5";
			this.txtShipNum5.ReadOnly = true;
			this.txtShipNum5.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum5.TabIndex = 22;
			this.txtShipNum5.TabStop = false;
			//
			// txtPrice5
			//
			this.txtPrice5.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice5.Location = new System.Drawing.Point(221, 45);
			this.txtPrice5.Name = "txtPrice5";
			this.txtPrice5.ReadOnly = true;
			this.txtPrice5.Size = new System.Drawing.Size(88, 23);
			this.txtPrice5.TabIndex = 21;
			this.txtPrice5.TabStop = false;
			//
			// lblCharge8
			//
            this.lblCharge8.AutoSize = true;
			this.lblCharge8.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge8.Location = new System.Drawing.Point(144, 128);
			this.lblCharge8.Name = "lblCharge8";
			this.lblCharge8.Size = new System.Drawing.Size(48, 16);
			this.lblCharge8.TabIndex = 15;
			this.lblCharge8.Text = "料金2";
			//
			// lblCharge7
			//
            this.lblCharge7.AutoSize = true;
			this.lblCharge7.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge7.Location = new System.Drawing.Point(144, 102);
			this.lblCharge7.Name = "lblCharge7";
			this.lblCharge7.Size = new System.Drawing.Size(48, 16);
			this.lblCharge7.TabIndex = 14;
			this.lblCharge7.Text = "料金1";
			//
			// lblCharge6
			//
			this.lblCharge6.AllowDrop = true;
            this.lblCharge6.AutoSize = true;
			this.lblCharge6.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge6.Location = new System.Drawing.Point(144, 74);
			this.lblCharge6.Name = "lblCharge6";
			this.lblCharge6.Size = new System.Drawing.Size(48, 16);
			this.lblCharge6.TabIndex = 13;
			this.lblCharge6.Text = "料金2";
			//
			// lblCharge5
			//
            this.lblCharge5.AutoSize = true;
			this.lblCharge5.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge5.Location = new System.Drawing.Point(144, 48);
			this.lblCharge5.Name = "lblCharge5";
			this.lblCharge5.Size = new System.Drawing.Size(48, 16);
			this.lblCharge5.TabIndex = 12;
			this.lblCharge5.Text = "料金1";
			//
			// lblSale2
			//
            this.lblSale2.AutoSize = true;
			this.lblSale2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblSale2.Location = new System.Drawing.Point(506, 25);
			this.lblSale2.Name = "lblSale2";
			this.lblSale2.Size = new System.Drawing.Size(63, 16);
			this.lblSale2.TabIndex = 11;
			this.lblSale2.Text = "売り上げ";
			//
			// lblShipNum2
			//
            this.lblShipNum2.AutoSize = true;
			this.lblShipNum2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblShipNum2.Location = new System.Drawing.Point(363, 25);
			this.lblShipNum2.Name = "lblShipNum2";
			this.lblShipNum2.Size = new System.Drawing.Size(72, 16);
			this.lblShipNum2.TabIndex = 10;
			this.lblShipNum2.Text = "出荷枚数";
			//
			// lblPrice2
			//
            this.lblPrice2.AutoSize = true;
			this.lblPrice2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblPrice2.Location = new System.Drawing.Point(219, 25);
			this.lblPrice2.Name = "lblPrice2";
			this.lblPrice2.Size = new System.Drawing.Size(40, 16);
			this.lblPrice2.TabIndex = 9;
			this.lblPrice2.Text = "単価";
			//
			// lblCopyPrint2
			//
            this.lblCopyPrint2.AutoSize = true;
			this.lblCopyPrint2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
            this.lblCopyPrint2.Location = new System.Drawing.Point(49, 102);
			this.lblCopyPrint2.Name = "lblCopyPrint2";
			this.lblCopyPrint2.Size = new System.Drawing.Size(64, 16);
			this.lblCopyPrint2.TabIndex = 3;
			this.lblCopyPrint2.Text = "焼き増し";
			//
			// lblSamePrint2
			//
            this.lblSamePrint2.AutoSize = true;
			this.lblSamePrint2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblSamePrint2.Location = new System.Drawing.Point(49, 48);
			this.lblSamePrint2.Name = "lblSamePrint2";
			this.lblSamePrint2.Size = new System.Drawing.Size(84, 16);
			this.lblSamePrint2.TabIndex = 2;
			this.lblSamePrint2.Text = "同時プリント";
			//
			// grpSize1
			//
			this.grpSize1.Controls.Add(this.txtSale4);
			this.grpSize1.Controls.Add(this.txtSale3);
			this.grpSize1.Controls.Add(this.txtPrice4);
			this.grpSize1.Controls.Add(this.txtShipNum4);
			this.grpSize1.Controls.Add(this.txtShipNum3);
			this.grpSize1.Controls.Add(this.txtPrice3);
			this.grpSize1.Controls.Add(this.txtSale2);
			this.grpSize1.Controls.Add(this.txtSale1);
			this.grpSize1.Controls.Add(this.txtPrice2);
			this.grpSize1.Controls.Add(this.txtShipNum2);
			this.grpSize1.Controls.Add(this.txtShipNum1);
			this.grpSize1.Controls.Add(this.txtPrice1);
			this.grpSize1.Controls.Add(this.lblCharge4);
			this.grpSize1.Controls.Add(this.lblCharge3);
			this.grpSize1.Controls.Add(this.lblCharge2);
			this.grpSize1.Controls.Add(this.lblCharge1);
			this.grpSize1.Controls.Add(this.lblSale1);
			this.grpSize1.Controls.Add(this.lblShipNum1);
			this.grpSize1.Controls.Add(this.lblPrice1);
			this.grpSize1.Controls.Add(this.lblCopyPrint1);
			this.grpSize1.Controls.Add(this.lblSamePrint1);
			this.grpSize1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.grpSize1.Location = new System.Drawing.Point(17, 31);
			this.grpSize1.Name = "grpSize1";
			this.grpSize1.Size = new System.Drawing.Size(630, 160);
			this.grpSize1.TabIndex = 0;
			this.grpSize1.TabStop = false;
			this.grpSize1.Text = "C C";
			//
			// txtSale4
			//
			this.txtSale4.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale4.Location = new System.Drawing.Point(509, 125);
			this.txtSale4.Name = "txtSale4";
			this.txtSale4.ReadOnly = true;
			this.txtSale4.Size = new System.Drawing.Size(88, 23);
			this.txtSale4.TabIndex = 20;
			this.txtSale4.TabStop = false;
			//
			// txtSale3
			//
			this.txtSale3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale3.Location = new System.Drawing.Point(509, 99);
			this.txtSale3.Name = "txtSale3";
			this.txtSale3.ReadOnly = true;
			this.txtSale3.Size = new System.Drawing.Size(88, 23);
			this.txtSale3.TabIndex = 19;
			this.txtSale3.TabStop = false;
			//
			// txtPrice4
			//
			this.txtPrice4.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice4.Location = new System.Drawing.Point(222, 125);
			this.txtPrice4.Name = "txtPrice4";
			this.txtPrice4.ReadOnly = true;
			this.txtPrice4.Size = new System.Drawing.Size(88, 23);
			this.txtPrice4.TabIndex = 18;
			this.txtPrice4.TabStop = false;
			//
			// txtShipNum4
			//
			this.txtShipNum4.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum4.Location = new System.Drawing.Point(366, 125);
			this.txtShipNum4.Name = "txtShipNum4";
			this.txtShipNum4.ReadOnly = true;
			this.txtShipNum4.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum4.TabIndex = 17;
			this.txtShipNum4.TabStop = false;
			//
			// txtShipNum3
			//
			this.txtShipNum3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum3.Location = new System.Drawing.Point(366, 99);
			this.txtShipNum3.Name = "txtShipNum3";
			this.txtShipNum3.ReadOnly = true;
			this.txtShipNum3.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum3.TabIndex = 16;
			this.txtShipNum3.TabStop = false;
			//
			// txtPrice3
			//
			this.txtPrice3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice3.Location = new System.Drawing.Point(222, 99);
			this.txtPrice3.Name = "txtPrice3";
			this.txtPrice3.ReadOnly = true;
			this.txtPrice3.Size = new System.Drawing.Size(88, 23);
			this.txtPrice3.TabIndex = 15;
			this.txtPrice3.TabStop = false;
			//
			// txtSale2
			//
			this.txtSale2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale2.Location = new System.Drawing.Point(509, 71);
			this.txtSale2.Name = "txtSale2";
			this.txtSale2.ReadOnly = true;
			this.txtSale2.Size = new System.Drawing.Size(88, 23);
			this.txtSale2.TabIndex = 14;
			this.txtSale2.TabStop = false;
			//
			// txtSale1
			//
			this.txtSale1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtSale1.Location = new System.Drawing.Point(509, 45);
			this.txtSale1.Name = "txtSale1";
			this.txtSale1.ReadOnly = true;
			this.txtSale1.Size = new System.Drawing.Size(88, 23);
			this.txtSale1.TabIndex = 13;
			this.txtSale1.TabStop = false;
			//
			// txtPrice2
			//
			this.txtPrice2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice2.Location = new System.Drawing.Point(222, 71);
			this.txtPrice2.Name = "txtPrice2";
			this.txtPrice2.ReadOnly = true;
			this.txtPrice2.Size = new System.Drawing.Size(88, 23);
			this.txtPrice2.TabIndex = 12;
			this.txtPrice2.TabStop = false;
			//
			// txtShipNum2
			//
			this.txtShipNum2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum2.Location = new System.Drawing.Point(366, 71);
			this.txtShipNum2.Name = "txtShipNum2";
			this.txtShipNum2.ReadOnly = true;
			this.txtShipNum2.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum2.TabIndex = 11;
			this.txtShipNum2.TabStop = false;
			//
			// txtShipNum1
			//
			this.txtShipNum1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtShipNum1.Location = new System.Drawing.Point(366, 45);
			this.txtShipNum1.Name = "txtShipNum1";
			this.txtShipNum1.ReadOnly = true;
			this.txtShipNum1.Size = new System.Drawing.Size(88, 23);
			this.txtShipNum1.TabIndex = 10;
			this.txtShipNum1.TabStop = false;
			//
			// txtPrice1
			//
			this.txtPrice1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.txtPrice1.Location = new System.Drawing.Point(222, 45);
			this.txtPrice1.Name = "txtPrice1";
			this.txtPrice1.ReadOnly = true;
			this.txtPrice1.Size = new System.Drawing.Size(88, 23);
			this.txtPrice1.TabIndex = 9;
			this.txtPrice1.TabStop = false;
			//
			// lblCharge4
			//
            this.lblCharge4.AutoSize = true;
			this.lblCharge4.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge4.Location = new System.Drawing.Point(145, 128);
			this.lblCharge4.Name = "lblCharge4";
			this.lblCharge4.Size = new System.Drawing.Size(48, 16);
			this.lblCharge4.TabIndex = 8;
			this.lblCharge4.Text = "料金2";
			//
			// lblCharge3
			//
            this.lblCharge3.AutoSize = true;
			this.lblCharge3.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge3.Location = new System.Drawing.Point(145, 102);
			this.lblCharge3.Name = "lblCharge3";
			this.lblCharge3.Size = new System.Drawing.Size(48, 16);
			this.lblCharge3.TabIndex = 7;
			this.lblCharge3.Text = "料金1";
			//
			// lblCharge2
			//
            this.lblCharge2.AutoSize = true;
			this.lblCharge2.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge2.Location = new System.Drawing.Point(145, 74);
			this.lblCharge2.Name = "lblCharge2";
			this.lblCharge2.Size = new System.Drawing.Size(48, 16);
			this.lblCharge2.TabIndex = 6;
			this.lblCharge2.Text = "料金2";
			//
			// lblCharge1
			//
            this.lblCharge1.AutoSize = true;
			this.lblCharge1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblCharge1.Location = new System.Drawing.Point(145, 48);
			this.lblCharge1.Name = "lblCharge1";
			this.lblCharge1.Size = new System.Drawing.Size(48, 16);
			this.lblCharge1.TabIndex = 5;
			this.lblCharge1.Text = "料金1";
			//
			// lblSale1
			//
            this.lblSale1.AutoSize = true;
			this.lblSale1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblSale1.Location = new System.Drawing.Point(507, 25);
			this.lblSale1.Name = "lblSale1";
			this.lblSale1.Size = new System.Drawing.Size(63, 16);
			this.lblSale1.TabIndex = 4;
			this.lblSale1.Text = "売り上げ";
			//
			// lblShipNum1
			//
            this.lblShipNum1.AutoSize = true;
			this.lblShipNum1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblShipNum1.Location = new System.Drawing.Point(364, 25);
			this.lblShipNum1.Name = "lblShipNum1";
			this.lblShipNum1.Size = new System.Drawing.Size(72, 16);
			this.lblShipNum1.TabIndex = 3;
			this.lblShipNum1.Text = "出荷枚数";
			//
			// lblPrice1
			//
            this.lblPrice1.AutoSize = true;
			this.lblPrice1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblPrice1.Location = new System.Drawing.Point(220, 25);
			this.lblPrice1.Name = "lblPrice1";
			this.lblPrice1.Size = new System.Drawing.Size(40, 16);
			this.lblPrice1.TabIndex = 2;
			this.lblPrice1.Text = "単価";
			//
			// lblCopyPrint1
			//
            this.lblCopyPrint1.AutoSize = true;
			this.lblCopyPrint1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
            this.lblCopyPrint1.Location = new System.Drawing.Point(49, 102);
			this.lblCopyPrint1.Name = "lblCopyPrint1";
			this.lblCopyPrint1.Size = new System.Drawing.Size(64, 16);
			this.lblCopyPrint1.TabIndex = 1;
			this.lblCopyPrint1.Text = "焼き増し";
			//
			// lblSamePrint1
			//
            this.lblSamePrint1.AutoSize = true;
			this.lblSamePrint1.Font = new System.Drawing.Font("MS UI Gothic", 12f);
			this.lblSamePrint1.Location = new System.Drawing.Point(49, 48);
			this.lblSamePrint1.Name = "lblSamePrint1";
			this.lblSamePrint1.Size = new System.Drawing.Size(84, 16);
			this.lblSamePrint1.TabIndex = 0;
			this.lblSamePrint1.Text = "同時プリント";
			//
			// btnReturn
			//
			this.btnReturn.Font = new System.Drawing.Font("ＭＳ ゴシック", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnReturn.Location = new System.Drawing.Point(816, 686);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(184, 33);
			this.btnReturn.TabIndex = 17;
			this.btnReturn.TabStop = false;
			this.btnReturn.Text = "戻る";
			this.btnReturn.UseVisualStyleBackColor = true;
			this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
			//
			// btnFunction
			//
			this.btnFunction.Font = new System.Drawing.Font("ＭＳ ゴシック", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnFunction.Location = new System.Drawing.Point(12, 686);
			this.btnFunction.Name = "btnFunction";
			this.btnFunction.Size = new System.Drawing.Size(184, 33);
			this.btnFunction.TabIndex = 18;
			this.btnFunction.TabStop = false;
			this.btnFunction.Text = "Functionの機能";
			this.btnFunction.UseVisualStyleBackColor = true;
			this.btnFunction.Click += new System.EventHandler(this.btnFunction_Click);
			//
			// lstbSelectCh
			//
			this.lstbSelectCh.FormattingEnabled = true;
			this.lstbSelectCh.HorizontalScrollbar = true;
			this.lstbSelectCh.ItemHeight = 12;
			this.lstbSelectCh.Location = new System.Drawing.Point(33, 75);
			this.lstbSelectCh.Name = "lstbSelectCh";
			this.lstbSelectCh.Size = new System.Drawing.Size(239, 424);
			this.lstbSelectCh.TabIndex = 0;
			this.lstbSelectCh.SelectedIndexChanged += new System.EventHandler(this.lstbSelectCh_SelectedIndexChanged);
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
			this.tableLayoutPanel1.TabIndex = 20;
			//
			// frmSummaryDetailPrintM506001
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1012, 730);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.lstbSelectCh);
			this.Controls.Add(this.btnFunction);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.grpSelectCh);
			this.Controls.Add(this.lblSelectCh);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MinimizeBox = false;
			this.Name = "frmSummaryDetailPrintM506001";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "frmSummaryDetailPrintM506001";
			this.Load += new System.EventHandler(this.frmSummaryDetailPrintM506001_Load);
			this.grpSelectCh.ResumeLayout(false);
			this.grpSize3.ResumeLayout(false);
			this.grpSize3.PerformLayout();
			this.grpSize2.ResumeLayout(false);
			this.grpSize2.PerformLayout();
			this.grpSize1.ResumeLayout(false);
			this.grpSize1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.GroupBox[] m_grpBox = new System.Windows.Forms.GroupBox[4];
		private System.Windows.Forms.Label[] m_lblSamePrint = new System.Windows.Forms.Label[3];
		private System.Windows.Forms.Label[] m_lblCopyPrint = new System.Windows.Forms.Label[3];
		private System.Windows.Forms.Label[] m_lblCharge1 = new System.Windows.Forms.Label[6];
		private System.Windows.Forms.Label[] m_lblCharge2 = new System.Windows.Forms.Label[6];
		private System.Windows.Forms.Label[] m_lblPrice = new System.Windows.Forms.Label[3];
		private System.Windows.Forms.Label[] m_lblShipNum = new System.Windows.Forms.Label[3];
		private System.Windows.Forms.Label[] m_lblSale = new System.Windows.Forms.Label[3];

		//Price,ShipNum,Sale
		private TextBoxEx[ , ] m_TextBox = new TextBoxEx[12, 3];

		private System.Collections.Generic.List<string> m_strChList = new System.Collections.Generic.List<string>();

		private System.Windows.Forms.Label lblSelectCh;
		private System.Windows.Forms.GroupBox grpSelectCh;
		private System.Windows.Forms.GroupBox grpSize3;
		private System.Windows.Forms.GroupBox grpSize2;
		private System.Windows.Forms.GroupBox grpSize1;
		private System.Windows.Forms.Label lblCopyPrint1;
		private System.Windows.Forms.Label lblSamePrint1;
		private System.Windows.Forms.Label lblCopyPrint3;
		private System.Windows.Forms.Label lblSamePrint3;
		private System.Windows.Forms.Label lblCopyPrint2;
		private System.Windows.Forms.Label lblSamePrint2;
		private System.Windows.Forms.Label lblCharge4;
		private System.Windows.Forms.Label lblCharge3;
		private System.Windows.Forms.Label lblCharge2;
		private System.Windows.Forms.Label lblCharge1;
		private System.Windows.Forms.Label lblSale1;
		private System.Windows.Forms.Label lblShipNum1;
		private System.Windows.Forms.Label lblPrice1;
		private System.Windows.Forms.Label lblCharge12;
		private System.Windows.Forms.Label lblCharge11;
		private System.Windows.Forms.Label lblCharge10;
		private System.Windows.Forms.Label lblCharge9;
		private System.Windows.Forms.Label lblSale3;
		private System.Windows.Forms.Label lblShipNum3;
		private System.Windows.Forms.Label lblPrice3;
		private System.Windows.Forms.Label lblCharge8;
		private System.Windows.Forms.Label lblCharge7;
		private System.Windows.Forms.Label lblCharge6;
		private System.Windows.Forms.Label lblCharge5;
		private System.Windows.Forms.Label lblSale2;
		private System.Windows.Forms.Label lblShipNum2;
		private System.Windows.Forms.Label lblPrice2;
		private TextBoxEx txtPrice1;
		private TextBoxEx txtShipNum2;
		private TextBoxEx txtShipNum1;
		private TextBoxEx txtPrice2;
		private TextBoxEx txtSale12;
		private TextBoxEx txtSale11;
		private TextBoxEx txtPrice12;
		private TextBoxEx txtShipNum12;
		private TextBoxEx txtShipNum11;
		private TextBoxEx txtPrice11;
		private TextBoxEx txtSale10;
		private TextBoxEx txtSale9;
		private TextBoxEx txtPrice10;
		private TextBoxEx txtShipNum10;
		private TextBoxEx txtShipNum9;
		private TextBoxEx txtPrice9;
		private TextBoxEx txtSale8;
		private TextBoxEx txtSale7;
		private TextBoxEx txtPrice8;
		private TextBoxEx txtShipNum8;
		private TextBoxEx txtShipNum7;
		private TextBoxEx txtPrice7;
		private TextBoxEx txtSale6;
		private TextBoxEx txtSale5;
		private TextBoxEx txtPrice6;
		private TextBoxEx txtShipNum6;
		private TextBoxEx txtShipNum5;
		private TextBoxEx txtPrice5;
		private TextBoxEx txtSale4;
		private TextBoxEx txtSale3;
		private TextBoxEx txtPrice4;
		private TextBoxEx txtShipNum4;
		private TextBoxEx txtShipNum3;
		private TextBoxEx txtPrice3;
		private TextBoxEx txtSale2;
		private TextBoxEx txtSale1;
		private System.Windows.Forms.Button btnReturn;
		private System.Windows.Forms.Button btnFunction;
		private System.Windows.Forms.ListBox lstbSelectCh;
		private CTotalCSV m_CTotalCSV;
		private CSummaryDetailPrintM506001 m_SummaryDetailPrint;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
	}
}
