/*
 * Shows a read-only daily totals screen with three tabs. On load, each Show method reads one table
 * of the shared totals CSV object, narrows its rows with one reused CSummaryItemExtraction, adds
 * up counts and amounts, and writes them into text boxes and list views. The extraction object
 * keeps state between calls, so each query calls setItem before findItem, sum or getIndexList, and
 * nested loops narrow it step by step: the full table, then a group's rows, then a code's rows.
 * When the shared DAILYTOTAL_DELETE flag is set, ZeroClearControl overwrites every shown value
 * with zero after the lists are built. The combo box switches the print list between two views and
 * stores the choice in the soft setting singleton.
 */
namespace ZENROTIX.Summary.Summary
{
    using ZENROTIX.Controller.OperationScreen;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Layout, closing and key handling come from frmBase. This class only fills and zeroes its own
    /// controls from the totals data.
    /// </summary>
    public class frmSummaryM506000 : frmBase
    {
        private Button btnFunction;
        private Button btnReturn;
        private IContainer components;
        private ColumnHeader clmDisposeNum1;
        private ColumnHeader clmDisposeNum2;
        private ColumnHeader clmDisposeNum3;
        private ColumnHeader clmDisposeNum4;
        private ColumnHeader clmInputMedia;
        private ColumnHeader clmOutputCh;
        private ColumnHeader clmOutputMedia;
        private ColumnHeader clmSale1;
        private ColumnHeader clmSale2;
        private ColumnHeader clmSale3;
        private ColumnHeader clmShipNum1;
        private ColumnHeader clmShipNum2;
        private ColumnHeader clmWriteType;
        private ComboBox cmbSelectItem;
        private GroupBox grpFilmDevelopmentNum;
        private GroupBox grpIndexSum;
        private GroupBox grpMediaCopySum;
        private GroupBox grpMediaSurcharge;
        private GroupBox grpPrintAllSum;
        private Label lblBasicCharge;
        private Label lblCopyPrintOrder;
        private Label lblDisposeNum1;
        private Label lblDisposeNum2;
        private Label lblDisposeNum3;
        private Label lblDisposeNum4;
        private Label lblDisposeNum5;
        private Label lblFilmNum1;
        private Label lblFilmNum2;
        private Label lblFilmNum3;
        private Label lblFilmNum4;
        private Label lblFilmNum5;
        private Label lblFilmNum6;
        private Label lblFilmNum7;
        private Label lblFilmNum8;
        private Label lblMediaCharge;
        private Label lblMediaSum;
        private Label lblMediaSurcharge;
        private Label lblPrintSum;
        private Label lblSale1;
        private Label lblSale2;
        private Label lblSale3;
        private Label lblSale4;
        private Label lblSale5;
        private Label lblShipNum1;
        private Label lblTax;
        private Label lblTotalSale;
        private Label lblWriteTypeSum;
        /// <summary>
        /// Holds either the per-channel view or the per-input-media view of the print table. Each
        /// change of the combo selection clears it and refills it.
        /// </summary>
        private ListViewEx lstvMediaExtraSum;
        private ListViewEx lstvMediaSum;
        private ListViewEx lstvPrintSum;
        private ListViewEx lstvWriteTypeSum;
        private TabControl tabTotal;
        private TabPage tabInputTotal;
        private TabPage tabOutputTotal;
        private TabPage tabWriteTotal;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBoxEx txtCopyPrintOrder;
        private TextBoxEx txtDisposeNum1;
        private TextBoxEx txtDisposeNum2;
        private TextBoxEx txtDisposeNum3;
        private TextBoxEx txtDisposeNum4;
        private TextBoxEx txtDisposeNum5;
        private TextBoxEx txtFilmNum1;
        private TextBoxEx txtFilmNum2;
        private TextBoxEx txtFilmNum3;
        private TextBoxEx txtFilmNum4;
        private TextBoxEx txtFilmNum5;
        private TextBoxEx txtFilmNum6;
        private TextBoxEx txtFilmNum7;
        private TextBoxEx txtFilmNum8;
        private TextBoxEx txtSale1;
        private TextBoxEx txtSale2;
        private TextBoxEx txtSale3;
        private TextBoxEx txtSale4;
        private TextBoxEx txtSale5;
        private TextBoxEx txtShipNum1;
        private TextBoxEx txtTax;
        private TextBoxEx txtTotalSale;
        /// <summary>
        /// Taken from CSingleton in the constructor. Every Show method reads its tables through
        /// this reference.
        /// </summary>
        private CTotalCSV m_CTotalCSV;
        /// <summary>
        /// The one extraction helper shared by the Show methods. Its current item set is whatever
        /// the last setItem call left, so every query must set it first.
        /// </summary>
        private CSummaryItemExtraction m_CSummaryItemExtraction;
        /// <summary>
        /// Used only by SetDelimiter to insert group separators into a number string.
        /// </summary>
        private CInsertDelimiter m_CInsertDelimiter;
        /// <summary>
        /// Gives SetDelimiter the separator type and the decimal point position.
        /// </summary>
        private CBasicPriceSetting m_CBasicPriceSetting;
        /// <summary>
        /// Assigned from CSingleton.COperationInfoInatance. The Load handler reads its
        /// DAILYTOTAL_DELETE flag, while the button and combo handlers use the singleton property
        /// directly.
        /// </summary>
        private COperationInfo m_COperationInfo;

        /// <summary>
        /// Disposes the designer container only when disposing is true and it exists, then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three tab pages, their group boxes and list views, and the order and total
        /// fields below the tabs. It wires the combo selection, both button clicks and the form
        /// Load event. InitControls later replaces the literal texts set here with message-file
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabTotal = new TabControl();
            this.tabOutputTotal = new TabPage();
            this.grpMediaCopySum = new GroupBox();
            this.txtSale4 = new TextBoxEx();
            this.txtDisposeNum4 = new TextBoxEx();
            this.txtSale3 = new TextBoxEx();
            this.txtDisposeNum3 = new TextBoxEx();
            this.lblSale4 = new Label();
            this.lblDisposeNum4 = new Label();
            this.lblSale3 = new Label();
            this.lblDisposeNum3 = new Label();
            this.lblMediaCharge = new Label();
            this.lblBasicCharge = new Label();
            this.lstvMediaSum = new ListViewEx();
            this.clmOutputMedia = new ColumnHeader();
            this.clmDisposeNum2 = new ColumnHeader();
            this.clmSale2 = new ColumnHeader();
            this.lblMediaSum = new Label();
            this.grpIndexSum = new GroupBox();
            this.txtSale2 = new TextBoxEx();
            this.txtDisposeNum2 = new TextBoxEx();
            this.lblSale2 = new Label();
            this.lblDisposeNum2 = new Label();
            this.grpPrintAllSum = new GroupBox();
            this.txtSale1 = new TextBoxEx();
            this.txtDisposeNum1 = new TextBoxEx();
            this.txtShipNum1 = new TextBoxEx();
            this.lblSale1 = new Label();
            this.lblDisposeNum1 = new Label();
            this.lblShipNum1 = new Label();
            this.cmbSelectItem = new ComboBox();
            this.lblPrintSum = new Label();
            this.lstvPrintSum = new ListViewEx();
            this.clmOutputCh = new ColumnHeader();
            this.clmShipNum1 = new ColumnHeader();
            this.clmDisposeNum1 = new ColumnHeader();
            this.clmSale1 = new ColumnHeader();
            this.tabInputTotal = new TabPage();
            this.grpFilmDevelopmentNum = new GroupBox();
            this.txtFilmNum8 = new TextBoxEx();
            this.txtFilmNum7 = new TextBoxEx();
            this.txtFilmNum6 = new TextBoxEx();
            this.txtFilmNum5 = new TextBoxEx();
            this.txtFilmNum4 = new TextBoxEx();
            this.txtFilmNum3 = new TextBoxEx();
            this.txtFilmNum2 = new TextBoxEx();
            this.txtFilmNum1 = new TextBoxEx();
            this.lblFilmNum8 = new Label();
            this.lblFilmNum7 = new Label();
            this.lblFilmNum6 = new Label();
            this.lblFilmNum5 = new Label();
            this.lblFilmNum4 = new Label();
            this.lblFilmNum3 = new Label();
            this.lblFilmNum2 = new Label();
            this.lblFilmNum1 = new Label();
            this.grpMediaSurcharge = new GroupBox();
            this.txtSale5 = new TextBoxEx();
            this.txtDisposeNum5 = new TextBoxEx();
            this.lblSale5 = new Label();
            this.lblDisposeNum5 = new Label();
            this.lstvMediaExtraSum = new ListViewEx();
            this.clmInputMedia = new ColumnHeader();
            this.clmDisposeNum3 = new ColumnHeader();
            this.clmSale3 = new ColumnHeader();
            this.lblMediaSurcharge = new Label();
            this.tabWriteTotal = new TabPage();
            this.lblWriteTypeSum = new Label();
            this.lstvWriteTypeSum = new ListViewEx();
            this.clmWriteType = new ColumnHeader();
            this.clmShipNum2 = new ColumnHeader();
            this.clmDisposeNum4 = new ColumnHeader();
            this.lblCopyPrintOrder = new Label();
            this.lblTotalSale = new Label();
            this.lblTax = new Label();
            this.txtTotalSale = new TextBoxEx();
            this.txtCopyPrintOrder = new TextBoxEx();
            this.txtTax = new TextBoxEx();
            this.btnFunction = new Button();
            this.btnReturn = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tabTotal.SuspendLayout();
            this.tabOutputTotal.SuspendLayout();
            this.grpMediaCopySum.SuspendLayout();
            this.grpIndexSum.SuspendLayout();
            this.grpPrintAllSum.SuspendLayout();
            this.tabInputTotal.SuspendLayout();
            this.grpFilmDevelopmentNum.SuspendLayout();
            this.grpMediaSurcharge.SuspendLayout();
            this.tabWriteTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTotal
            // 
            this.tabTotal.Controls.Add(this.tabOutputTotal);
            this.tabTotal.Controls.Add(this.tabInputTotal);
            this.tabTotal.Controls.Add(this.tabWriteTotal);
            this.tabTotal.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.tabTotal.Location = new Point(12, 12);
            this.tabTotal.Name = "tabTotal";
            this.tabTotal.SelectedIndex = 0;
            this.tabTotal.Size = new Size(0x3dc, 0x238);
            this.tabTotal.TabIndex = 0x01;
            this.tabTotal.TabStop = false;
            // 
            // tabOutputTotal
            // 
            this.tabOutputTotal.BackColor = SystemColors.Control;
            this.tabOutputTotal.Controls.Add(this.grpMediaCopySum);
            this.tabOutputTotal.Controls.Add(this.lstvMediaSum);
            this.tabOutputTotal.Controls.Add(this.lblMediaSum);
            this.tabOutputTotal.Controls.Add(this.grpIndexSum);
            this.tabOutputTotal.Controls.Add(this.grpPrintAllSum);
            this.tabOutputTotal.Controls.Add(this.cmbSelectItem);
            this.tabOutputTotal.Controls.Add(this.lblPrintSum);
            this.tabOutputTotal.Controls.Add(this.lstvPrintSum);
            this.tabOutputTotal.Font = new Font("ＭＳ Ｐゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.tabOutputTotal.Location = new Point(4, 0x19);
            this.tabOutputTotal.Name = "tabOutputTotal";
            this.tabOutputTotal.Padding = new Padding(3);
            this.tabOutputTotal.Size = new Size(980, 0x21b);
            this.tabOutputTotal.TabIndex = 0;
            this.tabOutputTotal.Text = "出力集計";
            // 
            // grpMediaCopySum
            // 
            this.grpMediaCopySum.Controls.Add(this.txtSale4);
            this.grpMediaCopySum.Controls.Add(this.txtDisposeNum4);
            this.grpMediaCopySum.Controls.Add(this.txtSale3);
            this.grpMediaCopySum.Controls.Add(this.txtDisposeNum3);
            this.grpMediaCopySum.Controls.Add(this.lblSale4);
            this.grpMediaCopySum.Controls.Add(this.lblDisposeNum4);
            this.grpMediaCopySum.Controls.Add(this.lblSale3);
            this.grpMediaCopySum.Controls.Add(this.lblDisposeNum3);
            this.grpMediaCopySum.Controls.Add(this.lblMediaCharge);
            this.grpMediaCopySum.Controls.Add(this.lblBasicCharge);
            this.grpMediaCopySum.Location = new Point(0x1f7, 0x16b);
            this.grpMediaCopySum.Name = "grpMediaCopySum";
            this.grpMediaCopySum.Size = new Size(450, 0x9d);
            this.grpMediaCopySum.TabIndex = 7;
            this.grpMediaCopySum.TabStop = false;
            this.grpMediaCopySum.Text = "メディアコピー合計";
            // 
            // txtSale4
            // 
            this.txtSale4.Location = new Point(0x12b, 0x74);
            this.txtSale4.Name = "txtSale4";
            this.txtSale4.ReadOnly = true;
            this.txtSale4.Size = new Size(0x58, 0x17);
            this.txtSale4.TabIndex = 10;
            this.txtSale4.TabStop = false;
            this.txtSale4.TextAlign = HorizontalAlignment.Right;
            // 
            // txtDisposeNum4
            // 
            this.txtDisposeNum4.Location = new Point(0x91, 0x74);
            this.txtDisposeNum4.Name = "txtDisposeNum4";
            this.txtDisposeNum4.ReadOnly = true;
            this.txtDisposeNum4.Size = new Size(0x58, 0x17);
            this.txtDisposeNum4.TabIndex = 9;
            this.txtDisposeNum4.TabStop = false;
            this.txtDisposeNum4.TextAlign = HorizontalAlignment.Right;
            // 
            // txtSale3
            // 
            this.txtSale3.Location = new Point(0x12b, 0x34);
            this.txtSale3.Name = "txtSale3";
            this.txtSale3.ReadOnly = true;
            this.txtSale3.Size = new Size(0x58, 0x17);
            this.txtSale3.TabIndex = 8;
            this.txtSale3.TabStop = false;
            this.txtSale3.TextAlign = HorizontalAlignment.Right;
            // 
            // txtDisposeNum3
            // 
            this.txtDisposeNum3.Location = new Point(0x91, 0x34);
            this.txtDisposeNum3.Name = "txtDisposeNum3";
            this.txtDisposeNum3.ReadOnly = true;
            this.txtDisposeNum3.Size = new Size(0x58, 0x17);
            this.txtDisposeNum3.TabIndex = 7;
            this.txtDisposeNum3.TabStop = false;
            this.txtDisposeNum3.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSale4
            // 
            this.lblSale4.AutoSize = true;
            this.lblSale4.Location = new Point(0x12e, 0x61);
            this.lblSale4.Name = "lblSale4";
            this.lblSale4.Size = new Size(0x44, 0x10);
            this.lblSale4.TabIndex = 6;
            this.lblSale4.Text = "売り上げ";
            // 
            // lblDisposeNum4
            // 
            this.lblDisposeNum4.AutoSize = true;
            this.lblDisposeNum4.Location = new Point(0x8f, 0x61);
            this.lblDisposeNum4.Name = "lblDisposeNum4";
            this.lblDisposeNum4.Size = new Size(0x48, 0x10);
            this.lblDisposeNum4.TabIndex = 5;
            this.lblDisposeNum4.Text = "処理枚数";
            // 
            // lblSale3
            // 
            this.lblSale3.AutoSize = true;
            this.lblSale3.Location = new Point(0x12e, 0x20);
            this.lblSale3.Name = "lblSale3";
            this.lblSale3.Size = new Size(0x44, 0x10);
            this.lblSale3.TabIndex = 4;
            this.lblSale3.Text = "売り上げ";
            // 
            // lblDisposeNum3
            // 
            this.lblDisposeNum3.AutoSize = true;
            this.lblDisposeNum3.Location = new Point(0x8f, 0x20);
            this.lblDisposeNum3.Name = "lblDisposeNum3";
            this.lblDisposeNum3.Size = new Size(0x48, 0x10);
            this.lblDisposeNum3.TabIndex = 3;
            this.lblDisposeNum3.Text = "処理枚数";
            // 
            // lblMediaCharge
            // 
            this.lblMediaCharge.AutoSize = true;
            this.lblMediaCharge.Location = new Point(0x21, 0x77);
            this.lblMediaCharge.Name = "lblMediaCharge";
            this.lblMediaCharge.Size = new Size(0x5b, 0x10);
            this.lblMediaCharge.TabIndex = 1;
            this.lblMediaCharge.Text = "メディア料金";
            // 
            // lblBasicCharge
            // 
            this.lblBasicCharge.AutoSize = true;
            this.lblBasicCharge.Location = new Point(0x21, 0x3b);
            this.lblBasicCharge.Name = "lblBasicCharge";
            this.lblBasicCharge.Size = new Size(0x48, 0x10);
            this.lblBasicCharge.TabIndex = 0;
            this.lblBasicCharge.Text = "基本料金";
            // 
            // lstvMediaSum
            // 
            this.lstvMediaSum.Columns.AddRange(new[] { this.clmOutputMedia, this.clmDisposeNum2, this.clmSale2 });
            this.lstvMediaSum.GridLines = true;
            this.lstvMediaSum.Location = new Point(0x1f7, 0x9e);
            this.lstvMediaSum.Name = "lstvMediaSum";
            this.lstvMediaSum.Size = new Size(450, 0xb8);
            this.lstvMediaSum.TabIndex = 2;
            this.lstvMediaSum.UseCompatibleStateImageBehavior = false;
            this.lstvMediaSum.View = View.Details;
            // 
            // clmOutputMedia
            // 
            this.clmOutputMedia.Text = "出力メディア種類";
            this.clmOutputMedia.Width = 0xc6;
            // 
            // clmDisposeNum2
            // 
            this.clmDisposeNum2.Text = "処理数";
            this.clmDisposeNum2.TextAlign = HorizontalAlignment.Right;
            this.clmDisposeNum2.Width = 0x73;
            // 
            // clmSale2
            // 
            this.clmSale2.Text = "売り上げ";
            this.clmSale2.TextAlign = HorizontalAlignment.Right;
            this.clmSale2.Width = 0x73;
            // 
            // lblMediaSum
            // 
            this.lblMediaSum.AutoSize = true;
            this.lblMediaSum.Location = new Point(500, 0x89);
            this.lblMediaSum.Name = "lblMediaSum";
            this.lblMediaSum.Size = new Size(0x5b, 0x10);
            this.lblMediaSum.TabIndex = 5;
            this.lblMediaSum.Text = "メディア合計";
            // 
            // grpIndexSum
            // 
            this.grpIndexSum.Controls.Add(this.txtSale2);
            this.grpIndexSum.Controls.Add(this.txtDisposeNum2);
            this.grpIndexSum.Controls.Add(this.lblSale2);
            this.grpIndexSum.Controls.Add(this.lblDisposeNum2);
            this.grpIndexSum.Location = new Point(0x1f7, 0x17);
            this.grpIndexSum.Name = "grpIndexSum";
            this.grpIndexSum.Size = new Size(450, 0x5f);
            this.grpIndexSum.TabIndex = 4;
            this.grpIndexSum.TabStop = false;
            this.grpIndexSum.Text = "インデックス合計";
            // 
            // txtSale2
            // 
            this.txtSale2.Location = new Point(0xf2, 0x34);
            this.txtSale2.Name = "txtSale2";
            this.txtSale2.ReadOnly = true;
            this.txtSale2.Size = new Size(0x58, 0x17);
            this.txtSale2.TabIndex = 6;
            this.txtSale2.TabStop = false;
            this.txtSale2.TextAlign = HorizontalAlignment.Right;
            // 
            // txtDisposeNum2
            // 
            this.txtDisposeNum2.Location = new Point(0x23, 0x34);
            this.txtDisposeNum2.Name = "txtDisposeNum2";
            this.txtDisposeNum2.ReadOnly = true;
            this.txtDisposeNum2.Size = new Size(0x58, 0x17);
            this.txtDisposeNum2.TabIndex = 5;
            this.txtDisposeNum2.TabStop = false;
            this.txtDisposeNum2.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSale2
            // 
            this.lblSale2.AutoSize = true;
            this.lblSale2.Location = new Point(240, 0x1b);
            this.lblSale2.Name = "lblSale2";
            this.lblSale2.Size = new Size(0x44, 0x10);
            this.lblSale2.TabIndex = 3;
            this.lblSale2.Text = "売り上げ";
            // 
            // lblDisposeNum2
            // 
            this.lblDisposeNum2.AutoSize = true;
            this.lblDisposeNum2.Location = new Point(0x21, 0x1b);
            this.lblDisposeNum2.Name = "lblDisposeNum2";
            this.lblDisposeNum2.Size = new Size(0x48, 0x10);
            this.lblDisposeNum2.TabIndex = 2;
            this.lblDisposeNum2.Text = "処理枚数";
            // 
            // grpPrintAllSum
            // 
            this.grpPrintAllSum.Controls.Add(this.txtSale1);
            this.grpPrintAllSum.Controls.Add(this.txtDisposeNum1);
            this.grpPrintAllSum.Controls.Add(this.txtShipNum1);
            this.grpPrintAllSum.Controls.Add(this.lblSale1);
            this.grpPrintAllSum.Controls.Add(this.lblDisposeNum1);
            this.grpPrintAllSum.Controls.Add(this.lblShipNum1);
            this.grpPrintAllSum.Location = new Point(0x15, 0x16b);
            this.grpPrintAllSum.Name = "grpPrintAllSum";
            this.grpPrintAllSum.Size = new Size(450, 0x63);
            this.grpPrintAllSum.TabIndex = 3;
            this.grpPrintAllSum.TabStop = false;
            this.grpPrintAllSum.Text = "プリント総合計";
            // 
            // txtSale1
            // 
            this.txtSale1.Location = new Point(0x13f, 0x3b);
            this.txtSale1.Name = "txtSale1";
            this.txtSale1.ReadOnly = true;
            this.txtSale1.Size = new Size(0x58, 0x17);
            this.txtSale1.TabIndex = 5;
            this.txtSale1.TabStop = false;
            this.txtSale1.TextAlign = HorizontalAlignment.Right;
            // 
            // txtDisposeNum1
            // 
            this.txtDisposeNum1.Location = new Point(0xab, 0x3b);
            this.txtDisposeNum1.Name = "txtDisposeNum1";
            this.txtDisposeNum1.ReadOnly = true;
            this.txtDisposeNum1.Size = new Size(0x58, 0x17);
            this.txtDisposeNum1.TabIndex = 4;
            this.txtDisposeNum1.TabStop = false;
            this.txtDisposeNum1.TextAlign = HorizontalAlignment.Right;
            // 
            // txtShipNum1
            // 
            this.txtShipNum1.Location = new Point(20, 0x3a);
            this.txtShipNum1.Name = "txtShipNum1";
            this.txtShipNum1.ReadOnly = true;
            this.txtShipNum1.Size = new Size(0x58, 0x17);
            this.txtShipNum1.TabIndex = 3;
            this.txtShipNum1.TabStop = false;
            this.txtShipNum1.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSale1
            // 
            this.lblSale1.AutoSize = true;
            this.lblSale1.Location = new Point(0x13d, 0x23);
            this.lblSale1.Name = "lblSale1";
            this.lblSale1.Size = new Size(0x44, 0x10);
            this.lblSale1.TabIndex = 2;
            this.lblSale1.Text = "売り上げ";
            // 
            // lblDisposeNum1
            // 
            this.lblDisposeNum1.AutoSize = true;
            this.lblDisposeNum1.Location = new Point(0xa9, 0x23);
            this.lblDisposeNum1.Name = "lblDisposeNum1";
            this.lblDisposeNum1.Size = new Size(0x48, 0x10);
            this.lblDisposeNum1.TabIndex = 1;
            this.lblDisposeNum1.Text = "処理枚数";
            // 
            // lblShipNum1
            // 
            this.lblShipNum1.AutoSize = true;
            this.lblShipNum1.Location = new Point(0x12, 0x23);
            this.lblShipNum1.Name = "lblShipNum1";
            this.lblShipNum1.Size = new Size(0x48, 0x10);
            this.lblShipNum1.TabIndex = 0;
            this.lblShipNum1.Text = "出荷枚数";
            // 
            // cmbSelectItem
            // 
            this.cmbSelectItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelectItem.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.cmbSelectItem.FormattingEnabled = true;
            this.cmbSelectItem.Location = new Point(0x100, 11);
            this.cmbSelectItem.Name = "cmbSelectItem";
            this.cmbSelectItem.Size = new Size(0xd7, 0x18);
            this.cmbSelectItem.TabIndex = 0;
            this.cmbSelectItem.SelectedIndexChanged += new EventHandler(this.cmbSelectItem_SelectedIndexChanged);
            // 
            // lblPrintSum
            // 
            this.lblPrintSum.AutoSize = true;
            this.lblPrintSum.Location = new Point(0x13, 14);
            this.lblPrintSum.Name = "lblPrintSum";
            this.lblPrintSum.Size = new Size(90, 0x10);
            this.lblPrintSum.TabIndex = 1;
            this.lblPrintSum.Text = "プリント合計";
            // 
            // lstvPrintSum
            // 
            this.lstvPrintSum.Columns.AddRange(new[] { this.clmOutputCh, this.clmShipNum1, this.clmDisposeNum1, this.clmSale1 });
            this.lstvPrintSum.GridLines = true;
            this.lstvPrintSum.Location = new Point(0x15, 0x25);
            this.lstvPrintSum.Name = "lstvPrintSum";
            this.lstvPrintSum.Size = new Size(450, 0x131);
            this.lstvPrintSum.TabIndex = 1;
            this.lstvPrintSum.UseCompatibleStateImageBehavior = false;
            this.lstvPrintSum.View = View.Details;
            // 
            // clmOutputCh
            // 
            this.clmOutputCh.Text = "出力CH";
            this.clmOutputCh.Width = 150;
            // 
            // clmShipNum1
            // 
            this.clmShipNum1.Text = "出荷枚数";
            this.clmShipNum1.TextAlign = HorizontalAlignment.Right;
            this.clmShipNum1.Width = 0x5c;
            // 
            // clmDisposeNum1
            // 
            this.clmDisposeNum1.Text = "処理枚数";
            this.clmDisposeNum1.TextAlign = HorizontalAlignment.Right;
            this.clmDisposeNum1.Width = 0x5c;
            // 
            // clmSale1
            // 
            this.clmSale1.Text = "売り上げ";
            this.clmSale1.TextAlign = HorizontalAlignment.Right;
            this.clmSale1.Width = 0x5c;
            // 
            // tabInputTotal
            // 
            this.tabInputTotal.BackColor = SystemColors.Control;
            this.tabInputTotal.Controls.Add(this.grpFilmDevelopmentNum);
            this.tabInputTotal.Controls.Add(this.grpMediaSurcharge);
            this.tabInputTotal.Controls.Add(this.lstvMediaExtraSum);
            this.tabInputTotal.Controls.Add(this.lblMediaSurcharge);
            this.tabInputTotal.Location = new Point(4, 0x19);
            this.tabInputTotal.Name = "tabInputTotal";
            this.tabInputTotal.Padding = new Padding(3);
            this.tabInputTotal.Size = new Size(980, 0x21b);
            this.tabInputTotal.TabIndex = 1;
            this.tabInputTotal.Text = "入力集計";
            // 
            // grpFilmDevelopmentNum
            // 
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum8);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum7);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum6);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum5);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum4);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum3);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum2);
            this.grpFilmDevelopmentNum.Controls.Add(this.txtFilmNum1);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum8);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum7);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum6);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum5);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum4);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum3);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum2);
            this.grpFilmDevelopmentNum.Controls.Add(this.lblFilmNum1);
            this.grpFilmDevelopmentNum.Location = new Point(0x25c, 0x25);
            this.grpFilmDevelopmentNum.Name = "grpFilmDevelopmentNum";
            this.grpFilmDevelopmentNum.Size = new Size(230, 0x120);
            this.grpFilmDevelopmentNum.TabIndex = 3;
            this.grpFilmDevelopmentNum.TabStop = false;
            this.grpFilmDevelopmentNum.Text = "フィルム現像処理本数";
            // 
            // txtFilmNum8
            // 
            this.txtFilmNum8.Location = new Point(0x76, 0xf3);
            this.txtFilmNum8.Name = "txtFilmNum8";
            this.txtFilmNum8.ReadOnly = true;
            this.txtFilmNum8.Size = new Size(0x58, 0x17);
            this.txtFilmNum8.TabIndex = 15;
            this.txtFilmNum8.TabStop = false;
            this.txtFilmNum8.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum7
            // 
            this.txtFilmNum7.Location = new Point(0x76, 0xd6);
            this.txtFilmNum7.Name = "txtFilmNum7";
            this.txtFilmNum7.ReadOnly = true;
            this.txtFilmNum7.Size = new Size(0x58, 0x17);
            this.txtFilmNum7.TabIndex = 14;
            this.txtFilmNum7.TabStop = false;
            this.txtFilmNum7.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum6
            // 
            this.txtFilmNum6.Location = new Point(0x76, 0xb9);
            this.txtFilmNum6.Name = "txtFilmNum6";
            this.txtFilmNum6.ReadOnly = true;
            this.txtFilmNum6.Size = new Size(0x58, 0x17);
            this.txtFilmNum6.TabIndex = 13;
            this.txtFilmNum6.TabStop = false;
            this.txtFilmNum6.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum5
            // 
            this.txtFilmNum5.Location = new Point(0x76, 0x9c);
            this.txtFilmNum5.Name = "txtFilmNum5";
            this.txtFilmNum5.ReadOnly = true;
            this.txtFilmNum5.Size = new Size(0x58, 0x17);
            this.txtFilmNum5.TabIndex = 12;
            this.txtFilmNum5.TabStop = false;
            this.txtFilmNum5.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum4
            // 
            this.txtFilmNum4.Location = new Point(0x76, 0x7f);
            this.txtFilmNum4.Name = "txtFilmNum4";
            this.txtFilmNum4.ReadOnly = true;
            this.txtFilmNum4.Size = new Size(0x58, 0x17);
            this.txtFilmNum4.TabIndex = 11;
            this.txtFilmNum4.TabStop = false;
            this.txtFilmNum4.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum3
            // 
            this.txtFilmNum3.Location = new Point(0x76, 0x62);
            this.txtFilmNum3.Name = "txtFilmNum3";
            this.txtFilmNum3.ReadOnly = true;
            this.txtFilmNum3.Size = new Size(0x58, 0x17);
            this.txtFilmNum3.TabIndex = 10;
            this.txtFilmNum3.TabStop = false;
            this.txtFilmNum3.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum2
            // 
            this.txtFilmNum2.Location = new Point(0x76, 0x45);
            this.txtFilmNum2.Name = "txtFilmNum2";
            this.txtFilmNum2.ReadOnly = true;
            this.txtFilmNum2.Size = new Size(0x58, 0x17);
            this.txtFilmNum2.TabIndex = 9;
            this.txtFilmNum2.TabStop = false;
            this.txtFilmNum2.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFilmNum1
            // 
            this.txtFilmNum1.Location = new Point(0x76, 0x27);
            this.txtFilmNum1.Name = "txtFilmNum1";
            this.txtFilmNum1.ReadOnly = true;
            this.txtFilmNum1.Size = new Size(0x58, 0x17);
            this.txtFilmNum1.TabIndex = 8;
            this.txtFilmNum1.TabStop = false;
            this.txtFilmNum1.TextAlign = HorizontalAlignment.Right;
            // 
            // lblFilmNum8
            // 
            this.lblFilmNum8.AutoSize = true;
            this.lblFilmNum8.Location = new Point(0x21, 0xf6);
            this.lblFilmNum8.Name = "lblFilmNum8";
            this.lblFilmNum8.Size = new Size(0x38, 0x10);
            this.lblFilmNum8.TabIndex = 7;
            this.lblFilmNum8.Text = "その他";
            // 
            // lblFilmNum7
            // 
            this.lblFilmNum7.AutoSize = true;
            this.lblFilmNum7.Location = new Point(0x21, 0xd9);
            this.lblFilmNum7.Name = "lblFilmNum7";
            this.lblFilmNum7.Size = new Size(0x38, 0x10);
            this.lblFilmNum7.TabIndex = 6;
            this.lblFilmNum7.Text = "240-40";
            // 
            // lblFilmNum6
            // 
            this.lblFilmNum6.AutoSize = true;
            this.lblFilmNum6.Location = new Point(0x21, 0xbc);
            this.lblFilmNum6.Name = "lblFilmNum6";
            this.lblFilmNum6.Size = new Size(0x38, 0x10);
            this.lblFilmNum6.TabIndex = 5;
            this.lblFilmNum6.Text = "240-25";
            // 
            // lblFilmNum5
            // 
            this.lblFilmNum5.AutoSize = true;
            this.lblFilmNum5.Location = new Point(0x21, 0x9f);
            this.lblFilmNum5.Name = "lblFilmNum5";
            this.lblFilmNum5.Size = new Size(0x38, 0x10);
            this.lblFilmNum5.TabIndex = 4;
            this.lblFilmNum5.Text = "240-15";
            // 
            // lblFilmNum4
            // 
            this.lblFilmNum4.AutoSize = true;
            this.lblFilmNum4.Location = new Point(0x21, 130);
            this.lblFilmNum4.Name = "lblFilmNum4";
            this.lblFilmNum4.Size = new Size(0x38, 0x10);
            this.lblFilmNum4.TabIndex = 3;
            this.lblFilmNum4.Text = "135-36";
            // 
            // lblFilmNum3
            // 
            this.lblFilmNum3.AutoSize = true;
            this.lblFilmNum3.Location = new Point(0x21, 101);
            this.lblFilmNum3.Name = "lblFilmNum3";
            this.lblFilmNum3.Size = new Size(0x38, 0x10);
            this.lblFilmNum3.TabIndex = 2;
            this.lblFilmNum3.Text = "135-24";
            // 
            // lblFilmNum2
            // 
            this.lblFilmNum2.AutoSize = true;
            this.lblFilmNum2.Location = new Point(0x21, 0x48);
            this.lblFilmNum2.Name = "lblFilmNum2";
            this.lblFilmNum2.Size = new Size(0x38, 0x10);
            this.lblFilmNum2.TabIndex = 1;
            this.lblFilmNum2.Text = "135-18";
            // 
            // lblFilmNum1
            // 
            this.lblFilmNum1.AutoSize = true;
            this.lblFilmNum1.Location = new Point(0x21, 0x2a);
            this.lblFilmNum1.Name = "lblFilmNum1";
            this.lblFilmNum1.Size = new Size(0x38, 0x10);
            this.lblFilmNum1.TabIndex = 0;
            this.lblFilmNum1.Text = "135-12";
            // 
            // grpMediaSurcharge
            // 
            this.grpMediaSurcharge.Controls.Add(this.txtSale5);
            this.grpMediaSurcharge.Controls.Add(this.txtDisposeNum5);
            this.grpMediaSurcharge.Controls.Add(this.lblSale5);
            this.grpMediaSurcharge.Controls.Add(this.lblDisposeNum5);
            this.grpMediaSurcharge.Location = new Point(0x15, 392);
            this.grpMediaSurcharge.Name = "grpMediaSurcharge";
            this.grpMediaSurcharge.Size = new Size(0x1bd, 0x71);
            this.grpMediaSurcharge.TabIndex = 2;
            this.grpMediaSurcharge.TabStop = false;
            this.grpMediaSurcharge.Text = "入力メディア割り増し総合計";
            // 
            // txtSale5
            // 
            this.txtSale5.Location = new Point(0xe7, 0x43);
            this.txtSale5.Name = "txtSale5";
            this.txtSale5.ReadOnly = true;
            this.txtSale5.Size = new Size(0x58, 0x17);
            this.txtSale5.TabIndex = 8;
            this.txtSale5.TabStop = false;
            this.txtSale5.TextAlign = HorizontalAlignment.Right;
            // 
            // txtDisposeNum5
            // 
            this.txtDisposeNum5.Location = new Point(0x2c, 0x43);
            this.txtDisposeNum5.Name = "txtDisposeNum5";
            this.txtDisposeNum5.ReadOnly = true;
            this.txtDisposeNum5.Size = new Size(0x58, 0x17);
            this.txtDisposeNum5.TabIndex = 7;
            this.txtDisposeNum5.TabStop = false;
            this.txtDisposeNum5.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSale5
            // 
            this.lblSale5.AutoSize = true;
            this.lblSale5.Location = new Point(0xe5, 0x2d);
            this.lblSale5.Name = "lblSale5";
            this.lblSale5.Size = new Size(0x48, 0x10);
            this.lblSale5.TabIndex = 1;
            this.lblSale5.Text = "売り上げ";
            // 
            // lblDisposeNum5
            // 
            this.lblDisposeNum5.AutoSize = true;
            this.lblDisposeNum5.Location = new Point(0x2a, 0x2d);
            this.lblDisposeNum5.Name = "lblDisposeNum5";
            this.lblDisposeNum5.Size = new Size(0x48, 0x10);
            this.lblDisposeNum5.TabIndex = 0;
            this.lblDisposeNum5.Text = "処理枚数";
            // 
            // lstvMediaExtraSum
            // 
            this.lstvMediaExtraSum.Columns.AddRange(new[] { this.clmInputMedia, this.clmDisposeNum3, this.clmSale3 });
            this.lstvMediaExtraSum.GridLines = true;
            this.lstvMediaExtraSum.Location = new Point(0x15, 0x25);
            this.lstvMediaExtraSum.Name = "lstvMediaExtraSum";
            this.lstvMediaExtraSum.Size = new Size(519, 0x14b);
            this.lstvMediaExtraSum.TabIndex = 0;
            this.lstvMediaExtraSum.UseCompatibleStateImageBehavior = false;
            this.lstvMediaExtraSum.View = View.Details;
            // 
            // clmInputMedia
            // 
            this.clmInputMedia.Text = "入力メディア種類";
            this.clmInputMedia.Width = 0xeb;
            // 
            // clmDisposeNum3
            // 
            this.clmDisposeNum3.Text = "処理枚数";
            this.clmDisposeNum3.TextAlign = HorizontalAlignment.Right;
            this.clmDisposeNum3.Width = 0x99;
            // 
            // clmSale3
            // 
            this.clmSale3.Text = "売り上げ";
            this.clmSale3.TextAlign = HorizontalAlignment.Right;
            this.clmSale3.Width = 0x69;
            // 
            // lblMediaSurcharge
            // 
            this.lblMediaSurcharge.AutoSize = true;
            this.lblMediaSurcharge.Location = new Point(0x13, 14);
            this.lblMediaSurcharge.Name = "lblMediaSurcharge";
            this.lblMediaSurcharge.Size = new Size(0xc8, 0x10);
            this.lblMediaSurcharge.TabIndex = 0;
            this.lblMediaSurcharge.Text = "入力メディア割り増し合計";
            // 
            // tabWriteTotal
            // 
            this.tabWriteTotal.BackColor = SystemColors.Control;
            this.tabWriteTotal.Controls.Add(this.lblWriteTypeSum);
            this.tabWriteTotal.Controls.Add(this.lstvWriteTypeSum);
            this.tabWriteTotal.Location = new Point(4, 0x19);
            this.tabWriteTotal.Name = "tabWriteTotal";
            this.tabWriteTotal.Padding = new Padding(3);
            this.tabWriteTotal.Size = new Size(980, 0x21b);
            this.tabWriteTotal.TabIndex = 2;
            this.tabWriteTotal.Text = "書き込み形式別集計";
            // 
            // lblWriteTypeSum
            // 
            this.lblWriteTypeSum.AutoSize = true;
            this.lblWriteTypeSum.Location = new Point(0x13, 14);
            this.lblWriteTypeSum.Name = "lblWriteTypeSum";
            this.lblWriteTypeSum.Size = new Size(0x98, 0x10);
            this.lblWriteTypeSum.TabIndex = 3;
            this.lblWriteTypeSum.Text = "書き込み形式別集計";
            // 
            // lstvWriteTypeSum
            // 
            this.lstvWriteTypeSum.Columns.AddRange(new[] { this.clmWriteType, this.clmShipNum2, this.clmDisposeNum4 });
            this.lstvWriteTypeSum.GridLines = true;
            this.lstvWriteTypeSum.Location = new Point(0x15, 0x25);
            this.lstvWriteTypeSum.Name = "lstvWriteTypeSum";
            this.lstvWriteTypeSum.Size = new Size(519, 0x14b);
            this.lstvWriteTypeSum.TabIndex = 0;
            this.lstvWriteTypeSum.UseCompatibleStateImageBehavior = false;
            this.lstvWriteTypeSum.View = View.Details;
            // 
            // clmWriteType
            // 
            this.clmWriteType.Text = "書き込み形式種類";
            this.clmWriteType.Width = 0xdd;
            // 
            // clmShipNum2
            // 
            this.clmShipNum2.Text = "出荷枚数";
            this.clmShipNum2.TextAlign = HorizontalAlignment.Right;
            this.clmShipNum2.Width = 0x88;
            // 
            // clmDisposeNum4
            // 
            this.clmDisposeNum4.Text = "処理数";
            this.clmDisposeNum4.TextAlign = HorizontalAlignment.Right;
            this.clmDisposeNum4.Width = 0x87;
            // 
            // lblCopyPrintOrder
            // 
            this.lblCopyPrintOrder.AutoSize = true;
            this.lblCopyPrintOrder.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblCopyPrintOrder.Location = new Point(0x19, 0x250);
            this.lblCopyPrintOrder.Name = "lblCopyPrintOrder";
            this.lblCopyPrintOrder.Size = new Size(0x88, 0x10);
            this.lblCopyPrintOrder.TabIndex = 2;
            this.lblCopyPrintOrder.Text = "焼き増しオーダー";
            // 
            // lblTotalSale
            // 
            this.lblTotalSale.AutoSize = true;
            this.lblTotalSale.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblTotalSale.Location = new Point(0x19, 0x26c);
            this.lblTotalSale.Name = "lblTotalSale";
            this.lblTotalSale.Size = new Size(0x38, 0x10);
            this.lblTotalSale.TabIndex = 3;
            this.lblTotalSale.Text = "総売上";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.lblTax.Location = new Point(0x19, 0x288);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new Size(40, 0x10);
            this.lblTax.TabIndex = 4;
            this.lblTax.Text = "税金";
            // 
            // txtTotalSale
            // 
            this.txtTotalSale.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.txtTotalSale.Location = new Point(200, 0x269);
            this.txtTotalSale.Name = "txtTotalSale";
            this.txtTotalSale.ReadOnly = true;
            this.txtTotalSale.Size = new Size(0x58, 0x17);
            this.txtTotalSale.TabIndex = 10;
            this.txtTotalSale.TabStop = false;
            this.txtTotalSale.TextAlign = HorizontalAlignment.Right;
            // 
            // txtCopyPrintOrder
            // 
            this.txtCopyPrintOrder.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.txtCopyPrintOrder.Location = new Point(200, 589);
            this.txtCopyPrintOrder.Name = "txtCopyPrintOrder";
            this.txtCopyPrintOrder.ReadOnly = true;
            this.txtCopyPrintOrder.Size = new Size(0x58, 0x17);
            this.txtCopyPrintOrder.TabIndex = 9;
            this.txtCopyPrintOrder.TabStop = false;
            this.txtCopyPrintOrder.TextAlign = HorizontalAlignment.Right;
            // 
            // txtTax
            // 
            this.txtTax.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.txtTax.Location = new Point(200, 0x285);
            this.txtTax.Name = "txtTax";
            this.txtTax.ReadOnly = true;
            this.txtTax.Size = new Size(0x58, 0x17);
            this.txtTax.TabIndex = 11;
            this.txtTax.TabStop = false;
            this.txtTax.TextAlign = HorizontalAlignment.Right;
            // 
            // btnFunction
            // 
            this.btnFunction.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.btnFunction.Location = new Point(12, 0x2ae);
            this.btnFunction.Name = "btnFunction";
            this.btnFunction.Size = new Size(0xb8, 0x21);
            this.btnFunction.TabIndex = 12;
            this.btnFunction.TabStop = false;
            this.btnFunction.Text = "Functionの機能";
            this.btnFunction.UseVisualStyleBackColor = true;
            this.btnFunction.Click += new EventHandler(this.btnFunction_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.btnReturn.Location = new Point(0x330, 0x2ae);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(0xb8, 0x21);
            this.btnReturn.TabIndex = 0x11;
            this.btnReturn.TabStop = false;
            this.btnReturn.Text = "戻る";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Location = new Point(3, 681);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(1007, 2);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // frmSummaryM506000
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1012, 730);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnFunction);
            this.Controls.Add(this.txtTax);
            this.Controls.Add(this.txtTotalSale);
            this.Controls.Add(this.lblTax);
            this.Controls.Add(this.txtCopyPrintOrder);
            this.Controls.Add(this.lblTotalSale);
            this.Controls.Add(this.lblCopyPrintOrder);
            this.Controls.Add(this.tabTotal);
            this.Font = new Font("ＭＳ ゴシック", 12F, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmSummaryM506000";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "LSummaryForm";
            this.Load += new EventHandler(this.frmSummaryM506000_Load);
            this.tabTotal.ResumeLayout(false);
            this.tabOutputTotal.ResumeLayout(false);
            this.tabOutputTotal.PerformLayout();
            this.grpMediaCopySum.ResumeLayout(false);
            this.grpMediaCopySum.PerformLayout();
            this.grpIndexSum.ResumeLayout(false);
            this.grpIndexSum.PerformLayout();
            this.grpPrintAllSum.ResumeLayout(false);
            this.grpPrintAllSum.PerformLayout();
            this.tabInputTotal.ResumeLayout(false);
            this.tabInputTotal.PerformLayout();
            this.grpFilmDevelopmentNum.ResumeLayout(false);
            this.grpFilmDevelopmentNum.PerformLayout();
            this.grpMediaSurcharge.ResumeLayout(false);
            this.grpMediaSurcharge.PerformLayout();
            this.tabWriteTotal.ResumeLayout(false);
            this.tabWriteTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// InitializeComponent must run first, because InitControls writes to the controls it
        /// creates and adds the combo items that ShowPrintSum indexes on load.
        /// </summary>
        public frmSummaryM506000()
        {
            this.InitializeComponent();
            // The totals data, price setting and operation info are shared instances from
            // CSingleton. The extraction and delimiter helpers are new for each form.
            this.m_CTotalCSV = CSingleton.CTotalCSVInstance;
            this.m_CSummaryItemExtraction = new CSummaryItemExtraction();
            this.m_CInsertDelimiter = new CInsertDelimiter();
            this.m_CBasicPriceSetting = CSingleton.CBasicPriceSetting;
            this.m_COperationInfo = CSingleton.COperationInfoInatance;
            this.InitControls();
        }

        /// <summary>
        /// Replaces the designer texts with message-file strings looked up by number. It also fills
        /// the combo box with exactly two entries, which ShowPrintSum, the selection handler and
        /// OnKeyDown read as Items[0], Items[1] or the last item.
        /// </summary>
        private void InitControls()
        {
            this.tabTotal.TabPages[0].Text = CMSGINIFile.getMessage(3236);
            this.tabTotal.TabPages[1].Text = CMSGINIFile.getMessage(3245);
            this.tabTotal.TabPages[2].Text = CMSGINIFile.getMessage(6396);
            this.lblPrintSum.Text = CMSGINIFile.getMessage(3237);
            this.cmbSelectItem.Text = CMSGINIFile.getMessage(3432);
            // The first entry selects the per-channel view and the second the per-input-media
            // view, in the order the selection handler tests them.
            string[] items = new string[] { CMSGINIFile.getMessage(3432), CMSGINIFile.getMessage(3433) };
            this.cmbSelectItem.Items.AddRange(items);
            this.clmShipNum1.Text = CMSGINIFile.getMessage(3238);
            this.clmDisposeNum1.Text = CMSGINIFile.getMessage(2250);
            this.clmSale1.Text = CMSGINIFile.getMessage(2251);
            this.grpPrintAllSum.Text = CMSGINIFile.getMessage(3239);
            this.lblShipNum1.Text = CMSGINIFile.getMessage(3238);
            this.lblDisposeNum1.Text = CMSGINIFile.getMessage(2250);
            this.lblSale1.Text = CMSGINIFile.getMessage(2251);
            this.grpIndexSum.Text = CMSGINIFile.getMessage(3240);
            this.lblDisposeNum2.Text = CMSGINIFile.getMessage(2250);
            this.lblSale2.Text = CMSGINIFile.getMessage(2251);
            this.lblMediaSum.Text = CMSGINIFile.getMessage(3241);
            this.clmOutputMedia.Text = CMSGINIFile.getMessage(3530);
            this.clmDisposeNum2.Text = CMSGINIFile.getMessage(3252);
            this.clmSale2.Text = CMSGINIFile.getMessage(2251);
            this.grpMediaCopySum.Text = CMSGINIFile.getMessage(10160);
            this.lblBasicCharge.Text = CMSGINIFile.getMessage(3370);
            this.lblDisposeNum3.Text = CMSGINIFile.getMessage(3252);
            this.lblSale3.Text = CMSGINIFile.getMessage(2251);
            this.lblMediaCharge.Text = CMSGINIFile.getMessage(3371);
            this.lblDisposeNum4.Text = CMSGINIFile.getMessage(3252);
            this.lblSale4.Text = CMSGINIFile.getMessage(2251);
            this.lblMediaSurcharge.Text = CMSGINIFile.getMessage(3246);
            this.clmInputMedia.Text = CMSGINIFile.getMessage(3529);
            this.clmDisposeNum3.Text = CMSGINIFile.getMessage(3252);
            this.clmSale3.Text = CMSGINIFile.getMessage(2251);
            this.grpMediaSurcharge.Text = CMSGINIFile.getMessage(3248);
            this.lblDisposeNum5.Text = CMSGINIFile.getMessage(3252);
            this.lblSale5.Text = CMSGINIFile.getMessage(2251);
            // When the film development table has no rows, the whole film group box is hidden. Its
            // labels below are still set either way.
            if (CSingleton.CTotalCSVInstance.CFilmDevelopmentList_8.getListSize() == 0L)
            {
                this.ChangeVisible(this.grpFilmDevelopmentNum, false);
                this.grpFilmDevelopmentNum.Visible = false;
            }
            this.grpFilmDevelopmentNum.Text = CMSGINIFile.getMessage(5279);
            this.lblFilmNum1.Text = CMSGINIFile.getMessage(41323);
            this.lblFilmNum2.Text = CMSGINIFile.getMessage(41324);
            this.lblFilmNum3.Text = CMSGINIFile.getMessage(41325);
            this.lblFilmNum4.Text = CMSGINIFile.getMessage(41326);
            this.lblFilmNum5.Text = CMSGINIFile.getMessage(41327);
            this.lblFilmNum6.Text = CMSGINIFile.getMessage(41328);
            this.lblFilmNum7.Text = CMSGINIFile.getMessage(41329);
            this.lblFilmNum8.Text = CMSGINIFile.getMessage(3019);
            this.lblWriteTypeSum.Text = CMSGINIFile.getMessage(6396);
            this.clmWriteType.Text = CMSGINIFile.getMessage(41333);
            this.clmShipNum2.Text = CMSGINIFile.getMessage(3238);
            this.clmDisposeNum4.Text = CMSGINIFile.getMessage(2250);
            this.lblCopyPrintOrder.Text = CMSGINIFile.getMessage(3249);
            this.lblTotalSale.Text = CMSGINIFile.getMessage(3250);
            this.lblTax.Text = CMSGINIFile.getMessage(3251);
            this.btnFunction.Text = CMSGINIFile.getMessage(2736);
            this.btnReturn.Text = CMSGINIFile.getMessage(20125);
        }

        /// <summary>
        /// Zeroes every text box through the base helper and puts the formatted zero in the five
        /// sale boxes, so any section whose Show method fails still shows zero. It then fills each
        /// section in turn.
        /// </summary>
        private void frmSummaryM506000_Load(object sender, EventArgs e)
        {
            base.ChangeTextBoxChar(this, "0");
            this.txtSale1.Text = base.getDecimalPointString("0");
            this.txtSale2.Text = base.getDecimalPointString("0");
            this.txtSale3.Text = base.getDecimalPointString("0");
            this.txtSale4.Text = base.getDecimalPointString("0");
            this.txtSale5.Text = base.getDecimalPointString("0");
            // ShowPrintSum only sets the combo text. The print list is built by the
            // SelectedIndexChanged handler, which fires when that text changes the selected index.
            this.ShowPrintSum();
            this.ShowPrintAllSum();
            this.ShowIndexSum();
            this.ShowMediaSum();
            this.ShowMediaCopySum();
            this.ShowOrderInfo();
            this.ShowInputMediaSum();
            this.ShowInputMediaAllSum();
            this.ShowFilmDevelopmentNum();
            this.ShowWriteTypeSum();
            // Zero clearing runs after every list is built, so the lists keep their rows and
            // headings and only the numbers become zero.
            if (this.m_COperationInfo.DAILYTOTAL_DELETE)
            {
                this.ZeroClearControl();
            }
            // An empty write-type table removes that tab from the tab control after the fill
            // attempt, leaving two tabs.
            if (this.m_CTotalCSV.CWritingTypeList_7.getListSize() == 0L)
            {
                this.tabTotal.Controls.Remove(this.tabWriteTotal);
            }
        }

        /// <summary>
        /// Closes the screen through the base CloseEvent with the return key code.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            base.CloseEvent(keyBtnNumber.RETRUN);
        }

        /// <summary>
        /// Opens the function dialog modally. Only an OK result is acted on, and the dialog is
        /// disposed after the switch whatever the result.
        /// </summary>
        private void btnFunction_Click(object sender, EventArgs e)
        {
            frmSummaryFunction function = new frmSummaryFunction();
            DialogResult result = function.ShowDialog();
            switch (result)
            {
                case DialogResult.OK:
                    switch (function.GetBtnInfo())
                    {
                        // BTN9 asks for confirmation. Yes sets the shared DAILYTOTAL_DELETE flag
                        // and zeroes the screen now. No clears the flag. Because the flag lives in
                        // the singleton, the choice also applies to later loads and combo changes.
                        case keyBtnNumber.BTN9:
                        {
                            SummaryMessageBox box = new SummaryMessageBox(base.GetWindowTitle(this, false), CMSGINIFile.getMessage(4906), eNkcMessageBoxButtonType.YES_NO, CMSGINIFile.getMessage(3000));
                            if (box.ShowDialog() == DialogResult.Yes)
                            {
                                CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE = true;
                                this.ZeroClearControl();
                            }
                            else
                            {
                                CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE = false;
                            }
                            box.Dispose();
                            break;
                        }
                        default:
                            // Any other button except BTN8 is passed to CloseEvent. BTN8 leaves
                            // the screen open with nothing done.
                            if (function.GetBtnInfo() != keyBtnNumber.BTN8)
                            {
                                base.CloseEvent(function.GetBtnInfo());
                            }
                            break;
                    }
                    break;

                default:
                    break;
            }
            function.Dispose();
        }

        /// <summary>
        /// Rebuilds the print list for the chosen view, renames its first column, and stores the
        /// view index so that the next load restores it through ShowPrintSum.
        /// </summary>
        private void cmbSelectItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lstvPrintSum.Items.Clear();
            // The view is chosen by comparing the text with the first item, so any other text
            // takes the input-media branch.
            if (this.cmbSelectItem.Text == ((string)this.cmbSelectItem.Items[0]))
            {
                this.clmOutputCh.Text = CMSGINIFile.getMessage(2249);
                this.ShowPrintSumEachPrintCH();
                CSingleton.CSoftSettingInfoInatance.IndexM506000 = 0;
            }
            else
            {
                this.clmOutputCh.Text = CMSGINIFile.getMessage(3529);
                this.ShowPrintSumEachInputMedia();
                CSingleton.CSoftSettingInfoInatance.IndexM506000 = 1;
            }
            // Applies the zero clear again, because the rebuilt rows carry the real sums.
            if (CSingleton.COperationInfoInatance.DAILYTOTAL_DELETE)
            {
                this.ZeroClearControl();
            }
        }

        /// <summary>
        /// Maps the stored view index to combo text. 1 chooses the second item; 0 and any other
        /// value choose the first. Setting the text is what triggers the list fill.
        /// </summary>
        private void ShowPrintSum()
        {
            if (CSingleton.CSoftSettingInfoInatance.IndexM506000 == 0)
            {
                this.cmbSelectItem.Text = (string)this.cmbSelectItem.Items[0];
            }
            else if (CSingleton.CSoftSettingInfoInatance.IndexM506000 == 1)
            {
                this.cmbSelectItem.Text = (string)this.cmbSelectItem.Items[1];
            }
            else
            {
                this.cmbSelectItem.Text = (string)this.cmbSelectItem.Items[0];
            }
        }

        /// <summary>
        /// Lists one heading row for each distinct media code in column 4 of the print table, in
        /// numeric order. Under each heading it adds a row for each kind code in column 5 that has
        /// data, with three sums from columns 8 to 10. The third sum is formatted as an amount.
        /// </summary>
        private void ShowPrintSumEachInputMedia()
        {
            List<CSummaryItem> mediaRows;
            List<CSummaryItem> kindRows;
            List<string> mediaCodes;
            List<string> kindCodes;
            string[] item;
            long[,] matrix;
            string[] kindNames;
            try
            {
                this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CPrintList_1.ListSumaryItem);
                mediaCodes = new List<string>();
                // Distinct codes are sorted numerically. If any code is not a number,
                // AscendingSort_List leaves the list in its original order.
                this.m_CSummaryItemExtraction.getIndexListAvoidOverlap(4, out mediaCodes);
                this.AscendingSort_List(ref mediaCodes);
                kindCodes = new List<string>();
                this.m_CSummaryItemExtraction.getIndexListAvoidOverlap(5, out kindCodes);
                this.AscendingSort_List(ref kindCodes);
                mediaRows = new List<CSummaryItem>();
                kindRows = new List<CSummaryItem>();
                for (int i = 0; i < mediaCodes.Count; i++)
                {
                    // The same four-cell array is refilled for the heading and for each kind row
                    // of this media.
                    item = new string[4];
                    this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CPrintList_1.ListSumaryItem);
                    // Searches the full print table, which the setItem call above restores on
                    // every pass, because the inner loop narrows the item set.
                    this.m_CSummaryItemExtraction.findItem(4, mediaCodes[i], out mediaRows);
                    if (mediaRows.Count != 0)
                    {
                        // The heading name is looked up from column 3 of the first matching row in
                        // the input media name list. An unknown code gives an empty name.
                        item[0] = this.ExtractListInfo(this.m_CTotalCSV.inputMediaList_s1.ListSumaryItem, mediaRows[0][3]);
                        this.lstvPrintSum.Items.Add(new ListViewItem(item));
                        // One slot per kind code with three sums. -1 marks a slot with no data
                        // yet: the first sum replaces it, later sums add to it, and slots still at
                        // -1 are not shown.
                        matrix = new long[kindCodes.Count, 3];
                        for (int j = 0; j < kindCodes.Count; j++)
                        {
                            for (int k = 0; k < 3; k++)
                            {
                                matrix[j, k] = -1L;
                            }
                        }
                        // A kind code with no rows under this media leaves its name null.
                        kindNames = new string[kindCodes.Count];
                        for (int m = 0; m < kindCodes.Count; m++)
                        {
                            // Narrows to this media's rows before searching for the kind, so each
                            // kind's sums stay within the current media.
                            this.m_CSummaryItemExtraction.setItem(mediaRows);
                            this.m_CSummaryItemExtraction.findItem(5, kindCodes[m], out kindRows);
                            if (kindRows.Count != 0)
                            {
                                this.m_CSummaryItemExtraction.setItem(kindRows);
                                kindNames[m] = this.ExtractListInfo(this.m_CTotalCSV.kindList_s2.ListSumaryItem, kindRows[0][4]);
                                int savedIndex = m;
                                // Kind codes 4, 5, 6 and 7 are added into slot 0, the slot of the
                                // lowest kind code. m is borrowed for this and restored below.
                                // Their own slots stay at -1, so they never get lines of their
                                // own.
                                if ((int.Parse(kindCodes[m]) == 4) || ((int.Parse(kindCodes[m]) == 5) || ((int.Parse(kindCodes[m]) == 6) || (int.Parse(kindCodes[m]) == 7))))
                                {
                                    m = 0;
                                }
                                for (int n = 0; n < 3; n++)
                                {
                                    long total;
                                    // sum runs over kindRows, set a few lines up. n + 8 gives
                                    // columns 8, 9 and 10.
                                    this.m_CSummaryItemExtraction.sum(n + 8, out total);
                                    if (matrix[m, n] < 0L)
                                    {
                                        matrix[m, n] = total;
                                    }
                                    else
                                    {
                                        matrix[m, n] += total;
                                    }
                                }
                                m = savedIndex;
                            }
                        }
                        // Example: with kind codes 1 and 4, kind 4 sits at m = 1 but adds into
                        // slot 0. Slot 1 stays at -1, so a single line shows kind 1's name with
                        // the combined sums.
                        for (int mm = 0; mm < kindCodes.Count; mm++)
                        {
                            if (kindNames[mm] != null)
                            {
                                // Kind names are indented under the media heading.
                                item[0] = "   " + kindNames[mm];
                            }
                            for (int nn = 0; nn < 3; nn++)
                            {
                                // Columns are filled only for slots whose first sum is set. Index
                                // 2, the third sum, is formatted as an amount.
                                if (matrix[mm, 0] >= 0L)
                                {
                                    if (nn == 2)
                                    {
                                        item[nn + 1] = base.getDecimalPointString(matrix[mm, nn].ToString());
                                    }
                                    else
                                    {
                                        item[nn + 1] = matrix[mm, nn].ToString();
                                    }
                                }
                            }
                            // A row is added only when it has a name and all three sums are set. A
                            // row without a name is never added, even if another kind's sums went
                            // into its slot.
                            if (((kindNames[mm] != null) && (matrix[mm, 0] >= 0L)) && ((matrix[mm, 1] >= 0L) && (matrix[mm, 2] >= 0L)))
                            {
                                this.lstvPrintSum.Items.Add(new ListViewItem(item));
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception, such as int.Parse failing on a kind code, stops the list where it
                // stands. It is only logged, and the rows already added stay.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Lists one heading for each channel value in the print table. Under it, for each kind
        /// code found for that channel in numeric order, it adds a row with the three sums of
        /// columns 8 to 10.
        /// </summary>
        private void ShowPrintSumEachPrintCH()
        {
            List<CSummaryItem> channelRows;
            try
            {
                List<string> channelCodes = new List<string>();
                this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CPrintList_1.ListSumaryItem);
                // The channel column is one past the row number held in the second row-info entry
                // of the print table.
                this.m_CSummaryItemExtraction.getIndexList(this.m_CTotalCSV.CPrintList_1.getSetRowInfo()[1].row + 1, out channelCodes);
                // No channels: the list is left empty and only a log line is written.
                if (channelCodes.Count == 0)
                {
                    CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "item is empty.(PrintList_1)");
                    return;
                }
                List<string> kindCodes = new List<string>();
                // Kind codes are read from the full print table set just above, so a kind may be
                // missing for a given channel. The kindRows count check below skips such a kind.
                this.m_CSummaryItemExtraction.getIndexListAvoidOverlap(5, out kindCodes);
                this.AscendingSort_List(ref kindCodes);
                channelRows = new List<CSummaryItem>();
                List<CSummaryItem> kindRows = new List<CSummaryItem>();
                for (int i = 0; i < channelCodes.Count; i++)
                {
                    this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CPrintList_1.ListSumaryItem);
                    // Searches the full table again, because the inner loop narrows the item set
                    // to channel rows, then to kind rows.
                    this.m_CSummaryItemExtraction.findItem(2, channelCodes[i], out channelRows);
                    string[] rgItems = new string[4];
                    // channelRows[0] assumes every index from getIndexList matches at least one row;
                    // otherwise the catch ends the list. The header joins [1] and [2].
                    rgItems[0] = channelRows[0][1] + " " + channelRows[0][2];
                    this.lstvPrintSum.Items.Add(new ListViewItem(rgItems));
                    for (int j = 0; j < kindCodes.Count; j++)
                    {
                        this.m_CSummaryItemExtraction.setItem(channelRows);
                        this.m_CSummaryItemExtraction.findItem(5, kindCodes[j], out kindRows);
                        if (kindRows.Count != 0)
                        {
                            this.m_CSummaryItemExtraction.setItem(kindRows);
                            // The kind name comes from column 4 of the first kind row through the
                            // kind name list. The label joins that name with column 5; with no
                            // name, column 5 is indented alone.
                            string kindName = this.ExtractListInfo(this.m_CTotalCSV.kindList_s2.ListSumaryItem, kindRows[0][4]);
                            if (kindName != "")
                            {
                                rgItems[0] = kindName + " " + kindRows[0][5];
                            }
                            else
                            {
                                rgItems[0] = "   " + kindRows[0][5];
                            }
                            for (int k = 0; k < 3; k++)
                            {
                                long total;
                                // The sums run over kindRows. The third is formatted as an amount
                                // and the first two are shown as plain numbers.
                                this.m_CSummaryItemExtraction.sum(k + 8, out total);
                                if (k == 2)
                                {
                                    rgItems[k + 1] = base.getDecimalPointString(total.ToString());
                                }
                                else
                                {
                                    rgItems[k + 1] = total.ToString();
                                }
                            }
                            this.lstvPrintSum.Items.Add(new ListViewItem(rgItems));
                        }
                    }
                }
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Adds up columns 8, 9 and 10 over the whole print table and writes them into the print
        /// grand-total boxes. The last one is formatted as an amount.
        /// </summary>
        private void ShowPrintAllSum()
        {
            try
            {
                this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CPrintList_1.ListSumaryItem);
                long shipNum;
                this.m_CSummaryItemExtraction.sum(8, out shipNum);
                this.txtShipNum1.Text = shipNum.ToString();
                long disposeNum;
                this.m_CSummaryItemExtraction.sum(9, out disposeNum);
                this.txtDisposeNum1.Text = disposeNum.ToString();
                long sale;
                this.m_CSummaryItemExtraction.sum(10, out sale);
                this.txtSale1.Text = base.getDecimalPointString(sale.ToString());
            }
            catch
            {
                // On failure the boxes keep the zero values written in Load.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Same pattern on the index table: column 6 is the count and column 7 the amount.
        /// </summary>
        private void ShowIndexSum()
        {
            try
            {
                this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CIndexList_2.ListSumaryItem);
                long disposeNum;
                this.m_CSummaryItemExtraction.sum(6, out disposeNum);
                this.txtDisposeNum2.Text = disposeNum.ToString();
                long sale;
                this.m_CSummaryItemExtraction.sum(7, out sale);
                this.txtSale2.Text = base.getDecimalPointString(sale.ToString());
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// For each group key and each media code in numeric order, folds that media's rows into
        /// four slots of three sums. It then lists a heading and up to four labelled rows in the
        /// media list.
        /// </summary>
        private void ShowMediaSum()
        {
            int groupIndex;
            List<string> groupKeys = new List<string>();
            this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CMediaList_3.ListSumaryItem);
            // Group keys come from the column one past the row number in the second row-info entry
            // of the media table.
            this.m_CSummaryItemExtraction.getIndexList(this.m_CTotalCSV.CMediaList_3.getSetRowInfo()[1].row + 1, out groupKeys);
            List<CSummaryItem> groupRows = new List<CSummaryItem>();
            List<CSummaryItem> mediaRows = new List<CSummaryItem>();
            string[] rgItems;
            try
            {
                for (groupIndex = 0; groupIndex < groupKeys.Count; groupIndex++)
                {
                    this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CMediaList_3.ListSumaryItem);
                    // Narrows to the rows of one group.
                    this.m_CSummaryItemExtraction.findItem(2, groupKeys[groupIndex], out groupRows);
                    List<string> mediaCodes = new List<string>();
                    // Codes are taken from whatever item set is current after findItem. A code
                    // that has no rows in this group yields an empty result below and is skipped.
                    this.m_CSummaryItemExtraction.getIndexListAvoidOverlap(3, out mediaCodes);
                    this.AscendingSort_List(ref mediaCodes);
                    for (int i = 0; i < mediaCodes.Count; i++)
                    {
                        int slot;
                        this.m_CSummaryItemExtraction.setItem(groupRows);
                        this.m_CSummaryItemExtraction.findItem(3, mediaCodes[i], out mediaRows);
                        if (mediaRows.Count != 0)
                        {
                            this.m_CSummaryItemExtraction.setItem(mediaRows);
                            // Four slots of three sums, each starting at -1 so that an unfilled
                            // slot can be told apart from a true zero.
                            long[,] matrix = new long[4, 3];
                            for (slot = 0; slot < 4; slot++)
                            {
                                for (int j = 0; j < 3; j++)
                                {
                                    matrix[slot, j] = -1L;
                                }
                            }
                            for (slot = 0; slot < 4; slot++)
                            {
                                int row;
                                // Each slot starts at row slot*2 and steps 6 rows. The branches
                                // that add 4 make that step 10. Example: slot 1 reads row 2, then
                                // row 8, or row 12 if the pass at row 2 added 4.
                                for (row = slot * 2; row < mediaRows.Count; row += 6)
                                {
                                    int column;
                                    long total;
                                    if (slot == 3)
                                    {
                                        // Slot 3 starts at row 6 and tests column 4 of the row
                                        // before it. Only when that value is not 1 does it sum
                                        // from row+1 with a count of 4 and move 4 further.
                                        if (int.Parse(mediaRows[row - 1][4]) != 1)
                                        {
                                            for (column = 0; column < 3; column++)
                                            {
                                                this.m_CSummaryItemExtraction.sum(column + 7, row + 1, 4, out total);
                                                if (matrix[slot, column] < 0L)
                                                {
                                                    matrix[slot, column] = total;
                                                }
                                                else
                                                {
                                                    matrix[slot, column] += total;
                                                }
                                            }
                                            row += 4;
                                        }
                                        continue;
                                    }
                                    // Column 4 of the starting row decides the step. When it is 1,
                                    // the two rows after it are summed and the loop steps on
                                    // normally. Otherwise the same two rows are summed and the 4
                                    // is added.
                                    if (int.Parse(mediaRows[row][4]) == 1)
                                    {
                                        for (column = 0; column < 3; column++)
                                        {
                                            // Sums columns 7, 8 and 9 over two rows starting at
                                            // row + 1, into the slot's three cells.
                                            this.m_CSummaryItemExtraction.sum(column + 7, row + 1, 2, out total);
                                            if (matrix[slot, column] < 0L)
                                            {
                                                matrix[slot, column] = total;
                                            }
                                            else
                                            {
                                                matrix[slot, column] += total;
                                            }
                                        }
                                        continue;
                                    }
                                    for (column = 0; column < 3; column++)
                                    {
                                        this.m_CSummaryItemExtraction.sum(column + 7, row + 1, 2, out total);
                                        if (matrix[slot, column] < 0L)
                                        {
                                            matrix[slot, column] = total;
                                        }
                                        else
                                        {
                                            matrix[slot, column] += total;
                                        }
                                    }
                                    row += 4;
                                }
                            }
                            rgItems = new string[3];
                            // The heading joins column 1 of the media's first row with the name
                            // looked up from column 2 in the output media name list.
                            string mediaName = this.ExtractListInfo(this.m_CTotalCSV.outMedeiaList_s5.ListSumaryItem, mediaRows[0][2]);
                            rgItems[0] = mediaRows[0][1] + "-" + mediaName;
                            this.lstvMediaSum.Items.Add(new ListViewItem(rgItems));
                            // The four slots get four fixed message labels in order, indented
                            // under the heading.
                            for (slot = 0; slot < 4; slot++)
                            {
                                if (slot == 0)
                                {
                                    rgItems[0] = "  " + CMSGINIFile.getMessage(3370);
                                }
                                else if (slot == 1)
                                {
                                    rgItems[0] = "  " + CMSGINIFile.getMessage(3371);
                                }
                                else if (slot == 2)
                                {
                                    rgItems[0] = "  " + CMSGINIFile.getMessage(3372);
                                }
                                else
                                {
                                    rgItems[0] = "  " + CMSGINIFile.getMessage(6395);
                                }
                                // Only the second and third sums of each slot are shown: the
                                // count, then the formatted amount. The first sum is computed but
                                // not displayed.
                                rgItems[1] = matrix[slot, 1].ToString();
                                rgItems[2] = base.getDecimalPointString(matrix[slot, 2].ToString());
                                // A slot is listed only when both its shown sums are set.
                                if ((matrix[slot, 1] >= 0L) && (matrix[slot, 2] >= 0L))
                                {
                                    this.lstvMediaSum.Items.Add(new ListViewItem(rgItems));
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                // An exception stops building the list, keeps the rows already added, and is
                // logged.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Adds up the media copy table into two totals, basic and media. For each group and media
        /// code, the flagged block at row 0 goes to the basic totals and every later flagged block
        /// goes to the media totals.
        /// </summary>
        private void ShowMediaCopySum()
        {
            List<string> groupKeys = new List<string>();
            this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CMediaCopyList_4.ListSumaryItem);
            // Group keys come from column 2. Media codes within each group come from column 3.
            this.m_CSummaryItemExtraction.getIndexList(2, out groupKeys);
            List<string> mediaCodes = new List<string>();
            List<CSummaryItem> mediaRows = new List<CSummaryItem>();
            List<CSummaryItem> groupRows = new List<CSummaryItem>();
            try
            {
                long basicDisposeNum = 0L;
                long mediaDisposeNum = 0L;
                long basicSale = 0L;
                long mediaSale = 0L;
                for (int i = 0; i < groupKeys.Count; i++)
                {
                    this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CMediaCopyList_4.ListSumaryItem);
                    this.m_CSummaryItemExtraction.findItem(2, groupKeys[i], out groupRows);
                    this.m_CSummaryItemExtraction.setItem(groupRows);
                    this.m_CSummaryItemExtraction.getIndexList(3, out mediaCodes);
                    for (int j = 0; j < mediaCodes.Count; j++)
                    {
                        this.m_CSummaryItemExtraction.setItem(groupRows);
                        this.m_CSummaryItemExtraction.findItem(3, mediaCodes[j], out mediaRows);
                        this.m_CSummaryItemExtraction.setItem(mediaRows);
                        // Rows are read in steps of two. Row k holds the flag in column 3, and the
                        // count in column 7 and amount in column 8 are summed over two rows from k
                        // + 1. Example: k = 0 adds from row 1 into the basic totals; k = 2 adds
                        // from row 3 into the media totals.
                        for (int k = 0; k < mediaRows.Count; k += 2)
                        {
                            // Only blocks whose flag is exactly "1" are counted. Other values are
                            // skipped at either position.
                            if (mediaRows[k][3] == "1")
                            {
                                if (k == 0)
                                {
                                    long disposeNum;
                                    this.m_CSummaryItemExtraction.sum(7, k + 1, 2, out disposeNum);
                                    basicDisposeNum += disposeNum;
                                    long sale;
                                    this.m_CSummaryItemExtraction.sum(8, k + 1, 2, out sale);
                                    basicSale += sale;
                                }
                                else
                                {
                                    long disposeNum;
                                    this.m_CSummaryItemExtraction.sum(7, k + 1, 2, out disposeNum);
                                    mediaDisposeNum += disposeNum;
                                    long sale;
                                    this.m_CSummaryItemExtraction.sum(8, k + 1, 2, out sale);
                                    mediaSale += sale;
                                }
                            }
                        }
                    }
                }
                // The boxes are written only after every group is read. An exception anywhere
                // leaves all four at the zeros set in Load.
                this.txtDisposeNum3.Text = basicDisposeNum.ToString();
                this.txtSale3.Text = base.getDecimalPointString(basicSale.ToString());
                this.txtDisposeNum4.Text = mediaDisposeNum.ToString();
                this.txtSale4.Text = base.getDecimalPointString(mediaSale.ToString());
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Copies row 0 of the reprint order table: column 1 into the copy print order box as it
        /// is, and columns 2 and 3 formatted as amounts into the total sale and tax boxes.
        /// </summary>
        private void ShowOrderInfo()
        {
            try
            {
                this.txtCopyPrintOrder.Text = this.m_CTotalCSV.CReprintPrintOrderList_5[0][1];
                this.txtTotalSale.Text = base.getDecimalPointString(this.m_CTotalCSV.CReprintPrintOrderList_5[0][2]);
                this.txtTax.Text = base.getDecimalPointString(this.m_CTotalCSV.CReprintPrintOrderList_5[0][3]);
            }
            catch
            {
                // If row 0 cannot be read, the boxes keep the zeros from Load.
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// For each group of the input media table, walks its rows in blocks of six. Each block
        /// adds a heading with the media name, then one line per row with column 5 as the count and
        /// column 6 as the formatted amount.
        /// </summary>
        private void ShowInputMediaSum()
        {
            List<string> groupKeys = new List<string>();
            this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CInputMediaList_6.ListSumaryItem);
            this.m_CSummaryItemExtraction.getIndexList(this.m_CTotalCSV.CInputMediaList_6.getSetRowInfo()[1].row + 1, out groupKeys);
            List<CSummaryItem> groupRows = new List<CSummaryItem>();
            // Suffixes picked by block number when the group's flag is "1".
            string[] sizeSuffixes = new string[] { "135", "120", "110", "240" };
            string[] rgItems;
            try
            {
                for (int i = 0; i < groupKeys.Count; i++)
                {
                    this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CInputMediaList_6.ListSumaryItem);
                    // Narrows to one group. Row positions below are counted from the start of this
                    // group.
                    this.m_CSummaryItemExtraction.findItem(2, groupKeys[i], out groupRows);
                    this.m_CSummaryItemExtraction.setItem(groupRows);
                    for (int j = 0; j < groupRows.Count; j += 6)
                    {
                        rgItems = new string[3];
                        // The media name is looked up from column 1 of the block's first row in
                        // the input media name list.
                        string mediaName = this.ExtractListInfo(this.m_CTotalCSV.inputMediaList_s1.ListSumaryItem, groupRows[j][1]);
                        // The flag comes from the group's first row, not from the block. When it
                        // is "1", the block number picks a suffix from sizeSuffixes: block 0 gets
                        // 135 and block 3 gets 240. A fifth block (row 24 on) has no suffix and
                        // throws, which ends the list.
                        if (groupRows[0][2] == "1")
                        {
                            rgItems[0] = mediaName + sizeSuffixes[j / 6];
                        }
                        else
                        {
                            rgItems[0] = mediaName;
                        }
                        this.lstvMediaExtraSum.Items.Add(new ListViewItem(rgItems));
                        // The last block may be short, so k < groupRows.Count stops at the end of the
                        // group.
                        for (int k = j; k < (j + 6); k++)
                        {
                            if (k < groupRows.Count)
                            {
                                // Flag 1 or 2 labels rows by their place in the block: positions
                                // 0, 2 and 4 get three message headings, and positions 1, 3 and 5
                                // get a further-indented fourth message. Any other flag leaves the
                                // label empty.
                                if ((groupRows[0][2] == "1") || (groupRows[0][2] == "2"))
                                {
                                    if ((k % 6) == 0)
                                    {
                                        rgItems[0] = "       " + CMSGINIFile.getMessage(41330);
                                    }
                                    else if ((k % 6) == 2)
                                    {
                                        rgItems[0] = "       " + CMSGINIFile.getMessage(41331);
                                    }
                                    else if ((k % 6) == 4)
                                    {
                                        rgItems[0] = "       " + CMSGINIFile.getMessage(41332);
                                    }
                                    else if ((k % 2) == 1)
                                    {
                                        rgItems[0] = "          " + CMSGINIFile.getMessage(2254);
                                    }
                                    else
                                    {
                                        rgItems[0] = "";
                                    }
                                }
                                else
                                {
                                    rgItems[0] = "";
                                }
                                // Count and amount are copied from the row's own cells without
                                // summing.
                                rgItems[1] = groupRows[k][5];
                                rgItems[2] = base.getDecimalPointString(groupRows[k][6]);
                                this.lstvMediaExtraSum.Items.Add(new ListViewItem(rgItems));
                            }
                        }
                    }
                }
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Adds up columns 6 and 7 over the whole input media table into the grand-total count and
        /// amount boxes.
        /// </summary>
        private void ShowInputMediaAllSum()
        {
            try
            {
                this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CInputMediaList_6.ListSumaryItem);
                long disposeNum;
                this.m_CSummaryItemExtraction.sum(6, out disposeNum);
                this.txtDisposeNum5.Text = disposeNum.ToString();
                long sale;
                this.m_CSummaryItemExtraction.sum(7, out sale);
                this.txtSale5.Text = base.getDecimalPointString(sale.ToString());
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Copies column 2 of the first eight film development rows, in order, into the eight film
        /// boxes. A failure part way leaves the earlier boxes filled and the later ones at the zero
        /// from Load.
        /// </summary>
        private void ShowFilmDevelopmentNum()
        {
            try
            {
                this.txtFilmNum1.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[0][2];
                this.txtFilmNum2.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[1][2];
                this.txtFilmNum3.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[2][2];
                this.txtFilmNum4.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[3][2];
                this.txtFilmNum5.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[4][2];
                this.txtFilmNum6.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[5][2];
                this.txtFilmNum7.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[6][2];
                this.txtFilmNum8.Text = this.m_CTotalCSV.CFilmDevelopmentList_8[7][2];
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// For each write type code, adds a heading named from column 1 of its first row. It then
        /// adds one line per row with an alternating label, copying columns 3 and 4 as text.
        /// </summary>
        private void ShowWriteTypeSum()
        {
            try
            {
                List<string> writeTypeCodes = new List<string>();
                this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CWritingTypeList_7.ListSumaryItem);
                // Codes come from the column one past the row number in the second row-info entry
                // of the write-type table.
                this.m_CSummaryItemExtraction.getIndexList(this.m_CTotalCSV.CWritingTypeList_7.getSetRowInfo()[1].row + 1, out writeTypeCodes);
                List<CSummaryItem> writeTypeRows = new List<CSummaryItem>();
                for (int i = 0; i < writeTypeCodes.Count; i++)
                {
                    this.m_CSummaryItemExtraction.setItem(this.m_CTotalCSV.CWritingTypeList_7.ListSumaryItem);
                    this.m_CSummaryItemExtraction.findItem(2, writeTypeCodes[i], out writeTypeRows);
                    this.m_CSummaryItemExtraction.setItem(writeTypeRows);
                    string[] rgItems = new string[3];
                    rgItems[0] = this.ExtractListInfo(this.m_CTotalCSV.writingTypeList_s8.ListSumaryItem, writeTypeRows[0][1]);
                    this.lstvWriteTypeSum.Items.Add(new ListViewItem(rgItems));
                    for (int j = 0; j < writeTypeRows.Count; j++)
                    {
                        // Even positions take the first label and odd positions the second, so
                        // rows are read in pairs. Example: four rows give first, second, first,
                        // second.
                        if ((j % 2) == 0)
                        {
                            rgItems[0] = "    " + CMSGINIFile.getMessage(6402);
                        }
                        else
                        {
                            rgItems[0] = "    " + CMSGINIFile.getMessage(6403);
                        }
                        rgItems[1] = writeTypeRows[j][3];
                        rgItems[2] = writeTypeRows[j][4];
                        this.lstvWriteTypeSum.Items.Add(new ListViewItem(rgItems));
                    }
                }
            }
            catch
            {
                CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
            }
        }

        /// <summary>
        /// Turns a number into text and inserts separators through CInsertDelimiter. It uses a
        /// period when the price setting names period as the group separator, otherwise a comma.
        /// The decimal point position also comes from that setting.
        /// </summary>
        private string SetDelimiter(long Sum)
        {
            string Value = Sum.ToString();
            if (this.m_CBasicPriceSetting.getGroupSeparator() == CBasicPriceSetting.GROUP_SEPARATOR.PERIOD)
            {
                this.m_CInsertDelimiter.InsertDelimiter(ref Value, ".", this.m_CBasicPriceSetting.getPositionOfDecimalPoint());
                return Value;
            }
            this.m_CInsertDelimiter.InsertDelimiter(ref Value, ",", this.m_CBasicPriceSetting.getPositionOfDecimalPoint());
            return Value;
        }

        /// <summary>
        /// Handles every key on the form. It moves focus on arrows, applies the combo shortcuts,
        /// lets each list view helper react, restores the normal tab stops so the tab control is
        /// skipped, and finally hands the key to the base class.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Left and Right arrows move focus when the tab control does not already have it.
            if (!this.tabTotal.Focused && ((e.KeyValue == (int)Keys.Left) || (e.KeyValue == (int)Keys.Right)))
            {
                // Tab stops are switched so that SelectNextControl can land on the tab control.
                // The lines after the list view calls put them back.
                this.lstvPrintSum.TabStop = false;
                this.cmbSelectItem.TabStop = false;
                this.lstvMediaSum.TabStop = false;
                this.tabTotal.TabStop = true;
                base.SelectNextControl(base.ActiveControl, true, true, true, true);
            }
            if (this.cmbSelectItem.Focused)
            {
                // PageUp or Home picks the first view. PageDown or End picks the last.
                if ((e.KeyValue == (int)Keys.PageUp) || (e.KeyValue == (int)Keys.Home))
                {
                    this.cmbSelectItem.Text = this.cmbSelectItem.Items[0].ToString();
                }
                else if ((e.KeyValue == (int)Keys.PageDown) || (e.KeyValue == (int)Keys.End))
                {
                    // The last item is Count - 1, the second view with two items. Changing the
                    // text this way raises the selection handler, which rebuilds the print list.
                    this.cmbSelectItem.Text = this.cmbSelectItem.Items[this.cmbSelectItem.Items.Count - 1].ToString();
                }
            }
            // Each call is given one list view; the base helper decides from the key event whether
            // focus moves to it.
            base.ChangeFocus_ListView(e, this.lstvPrintSum);
            base.ChangeFocus_ListView(e, this.lstvMediaSum);
            base.ChangeFocus_ListView(e, this.lstvMediaExtraSum);
            base.ChangeFocus_ListView(e, this.lstvWriteTypeSum);
            // Restored on every key, so the tab-stop change above only lasts for this one key
            // press.
            this.lstvPrintSum.TabStop = true;
            this.cmbSelectItem.TabStop = true;
            this.lstvMediaSum.TabStop = true;
            this.tabTotal.TabStop = false;
            base.KeyBoadDown(e);
        }

        /// <summary>
        /// Sorts numeric strings by value rather than as text, so 10 comes after 9. The strings are
        /// rebuilt with int ToString, which normalizes them. Example: 10, 9, 02 becomes 2, 9, 10.
        /// </summary>
        private bool AscendingSort_List(ref List<string> strList)
        {
            bool sorted;
            try
            {
                List<int> numbers = new List<int>();
                for (int i = 0; i < strList.Count; i++)
                {
                    // A non-numeric entry throws before Clear runs, so the list keeps its original
                    // order and false is returned.
                    numbers.Add(int.Parse(strList[i]));
                }
                numbers.Sort();
                strList.Clear();
                for (int j = 0; j < numbers.Count; j++)
                {
                    strList.Add(numbers[j].ToString());
                }
                sorted = true;
            }
            catch
            {
                sorted = false;
            }
            return sorted;
        }

        /// <summary>
        /// Looks up a code in a name list. It finds rows with findItem on index 2 and strInfo1, and
        /// returns the value at index 2 of the first hit. No hit or any exception gives an empty
        /// string.
        /// </summary>
        private string ExtractListInfo(List<CSummaryItem> CSummaryItemList, string strInfo1)
        {
            string str;
            List<CSummaryItem> list = new List<CSummaryItem>();
            // A private extraction object is used because callers call this between setItem and
            // sum on the shared one. Reusing the shared one would replace the item set those sums
            // need.
            CSummaryItemExtraction extraction = new CSummaryItemExtraction();
            try
            {
                extraction.setItem(CSummaryItemList);
                extraction.findItem(2, strInfo1, out list);
                if (list.Count == 0)
                {
                    return "";
                }
                str = list[0][2];
            }
            catch
            {
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Sets every text box to zero, using the formatted zero for amounts, tax and total sale
        /// and a plain "0" for counts. Each list view is zeroed through the base ClearListView
        /// helper and its amount column is then rewritten.
        /// </summary>
        private void ZeroClearControl()
        {
            this.txtSale1.Text = this.txtSale2.Text = this.txtSale3.Text = this.txtSale4.Text = this.txtSale5.Text = base.getDecimalPointString("0");
            this.txtTax.Text = this.txtTotalSale.Text = base.getDecimalPointString("0");
            this.txtDisposeNum1.Text = this.txtDisposeNum2.Text = this.txtDisposeNum3.Text = this.txtDisposeNum4.Text = this.txtDisposeNum5.Text = "0";
            this.txtShipNum1.Text = this.txtCopyPrintOrder.Text = "0";
            this.txtFilmNum1.Text = this.txtFilmNum2.Text = this.txtFilmNum3.Text = this.txtFilmNum4.Text = this.txtFilmNum5.Text = this.txtFilmNum6.Text = this.txtFilmNum7.Text = this.txtFilmNum8.Text = "0";
            // After the helper runs, amount cells in column 3 are rewritten with the formatted
            // zero. Cells with empty text, such as headings, are left alone.
            base.ClearListView(this.lstvPrintSum, "0");
            for (int i = 0; i < this.lstvPrintSum.Items.Count; i++)
            {
                if (this.lstvPrintSum.Items[i].SubItems[3].Text != "")
                {
                    this.lstvPrintSum.Items[i].SubItems[3].Text = base.getDecimalPointString("0");
                }
            }
            // The media list keeps its amount in column 2, so that column is rewritten here.
            base.ClearListView(this.lstvMediaSum, "0");
            for (int j = 0; j < this.lstvMediaSum.Items.Count; j++)
            {
                if (this.lstvMediaSum.Items[j].SubItems[2].Text != "")
                {
                    this.lstvMediaSum.Items[j].SubItems[2].Text = base.getDecimalPointString("0");
                }
            }
            // The input media surcharge list also keeps its amount in column 2.
            base.ClearListView(this.lstvMediaExtraSum, "0");
            for (int k = 0; k < this.lstvMediaExtraSum.Items.Count; k++)
            {
                if (this.lstvMediaExtraSum.Items[k].SubItems[2].Text != "")
                {
                    this.lstvMediaExtraSum.Items[k].SubItems[2].Text = base.getDecimalPointString("0");
                }
            }
            // The write-type list has no amount column, so only the helper runs.
            base.ClearListView(this.lstvWriteTypeSum, "0");
        }
    }
}
