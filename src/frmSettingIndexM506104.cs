/*
 * Lets the user edit index-print prices for each media entry and saves them into the price XML.
 * The constructor loads the media list through CSettingIndexM506104, and getAllData copies each
 * entry's prices into m_IndexPrice, a list parallel to m_list. detailed shows one entry in 18
 * NumericUpDownEx controls, which the 2-D control arrays index with the same layout as the
 * IndexPrice arrays. Changing the selection first writes the controls back into the previously
 * shown entry. OK writes back the current entry, rebuilds every IndexPrintPriceSetting from
 * m_IndexPrice and saves the XML.
 */
using ZENROTIX;
using ZENROTIX.Controller;
using ZENROTIX.Controller.Common.XMLACC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary;

public class frmSettingIndexM506104 : frmSetting
{
	/// <summary>
	/// Editable copy of one entry's prices. In each 2-D array the first index 0 is saved as
	/// m_VDev_Print and 1 as m_VRe_order, and the second index j is saved under price kind number j
	/// + 1; the media array has only the first row and is saved as m_VPrice.
	/// </summary>
	public class IndexPrice
	{
		/// <summary>
		/// Taken from IsNormalType. When false, detailed zeroes and disables the 240 group, and
		/// changePriceXML leaves out the kind-2 block for this entry.
		/// </summary>
		public bool IsUse240;

		public int[,] I_135_data = new int[2, 2];

		public int[,] I_120_data = new int[2, 2];

		public int[,] I_110_data = new int[2, 2];

		public int[,] I_240_data = new int[2, 2];

		public int[,] I_Media_data = new int[1, 2];
	}

	/// <summary>
	/// Read once when the form is built; it sets the decimal places of every numeric control and of
	/// the input-range label.
	/// </summary>
	private int m_decimalPoint = CSingleton.CBasicPriceSetting.getPositionOfDecimalPoint();

	private CSettingIndexM506104 m_M506104;

	/// <summary>
	/// The control arrays are null until initialCont fills them, so detailed, getInTheNumericUpDown
	/// and setEventForNumericUpDown must run only after it.
	/// </summary>
	private Control[,] m_135Txt = new Control[2, 2];

	private Control[,] m_120Txt = new Control[2, 2];

	private Control[,] m_110Txt = new Control[2, 2];

	private Control[,] m_240Txt = new Control[2, 2];

	private Control[,] m_IndexTxt = new Control[1, 2];

	private CTotalCSV m_CTotalCSV;

	private CPaymentMethodInfo m_xml;

	/// <summary>
	/// Index i here and in m_list refer to the same entry; changePriceXML pairs m_list[i].Name with
	/// m_IndexPrice[i].
	/// </summary>
	private List<IndexPrice> m_IndexPrice = new List<IndexPrice>();

	private List<CSettingIndexM506104.selectListInfo> m_list;

	/// <summary>
	/// Entry whose values the controls are currently showing; getInTheNumericUpDown writes the
	/// control values into this entry.
	/// </summary>
	private int m_selectedIndex;

	private IContainer components;

	private Button btnCancel;

	private Button btnOK;

	private Label lblSelectIndex;

	private GroupBox grpSelectIndex;

	private GroupBox grp135Index;

	private NumericUpDownEx numCharge2_2;

	private NumericUpDownEx numCharge2_1;

	private NumericUpDownEx numCharge1_2;

	private NumericUpDownEx numCharge1_1;

	private Label lblCharge2_1;

	private Label lblCharge1_1;

	private GroupBox grpMediaIndex;

	private NumericUpDownEx numCharge2_9;

	private NumericUpDownEx numCharge1_9;

	private Label lblCharge2_5;

	private Label lblCharge1_5;

	private GroupBox grp240Index;

	private NumericUpDownEx numCharge2_8;

	private NumericUpDownEx numCharge2_7;

	private NumericUpDownEx numCharge1_8;

	private NumericUpDownEx numCharge1_7;

	private Label lblCharge2_4;

	private Label lblCharge1_4;

	private GroupBox grp120Index;

	private NumericUpDownEx numCharge2_6;

	private NumericUpDownEx numCharge2_5;

	private NumericUpDownEx numCharge1_6;

	private NumericUpDownEx numCharge1_5;

	private Label lblCharge2_3;

	private Label lblCharge1_3;

	private GroupBox grp110Index;

	private NumericUpDownEx numCharge2_4;

	private NumericUpDownEx numCharge2_3;

	private NumericUpDownEx numCharge1_4;

	private NumericUpDownEx numCharge1_3;

	private Label lblCharge2_2;

	private Label lblCharge1_2;

	private Label lblCopyPrint4;

	private Label lblSamePrint4;

	private Label lblCopyPrint3;

	private Label lblSamePrint3;

	private Label lblCopyPrint2;

	private Label lblSamePrint2;

	private Label lblCopyPrint1;

	private Label lblSamePrint1;

	private Label lblInputRange;

	private ListBox lstbSelectIndex;

	private TableLayoutPanel tableLayoutPanel1;

	public frmSettingIndexM506104()
	{
		InitializeComponent();
		ChangeNumericUpDownDecimalPoint(this, m_decimalPoint);
		m_CTotalCSV = CSingleton.CTotalCSVInstance;
		m_xml = CSingleton.CPaymentMethodInfo;
		m_M506104 = new CSettingIndexM506104();
		// The helper gets the CSV lists and the payment XML before getMediaList and MakeInfomation
		// are called on it.
		m_M506104.setCSVXML(m_CTotalCSV.CIndexList_2, m_CTotalCSV.indexList_s3, m_xml);
		try
		{
			m_list = m_M506104.getMediaList();
			// With no entries the controls are never mapped or wired; the form shows only the list
			// and the return button.
			if (m_list.Count == 0)
			{
				CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "item is empty.(IndexList_2)");
				ShowDispItemNotFoundMessage();
				InvalidationDisp();
				return;
			}
			initialCont();
			startupDisp();
			setEventForNumericUpDown();
		}
		catch
		{
			CSingleton.CLog.LogToMemory(CLog.LEVEL.LOG_INFO, "There is a problem in the CSV file. ");
			InvalidationDisp();
		}
	}

	private void initialCont()
	{
		// Each array is filled from the controls placed in its own group box, e.g. the 110 group
		// holds numCharge1_3/1_4 and the 120 group holds numCharge1_5/1_6.
		m_135Txt[0, 0] = numCharge1_1;
		m_135Txt[1, 0] = numCharge1_2;
		m_135Txt[0, 1] = numCharge2_1;
		m_135Txt[1, 1] = numCharge2_2;
		m_120Txt[0, 0] = numCharge1_5;
		m_120Txt[1, 0] = numCharge1_6;
		m_120Txt[0, 1] = numCharge2_5;
		m_120Txt[1, 1] = numCharge2_6;
		m_110Txt[0, 0] = numCharge1_3;
		m_110Txt[1, 0] = numCharge1_4;
		m_110Txt[0, 1] = numCharge2_3;
		m_110Txt[1, 1] = numCharge2_4;
		m_240Txt[0, 0] = numCharge1_7;
		m_240Txt[1, 0] = numCharge1_8;
		m_240Txt[0, 1] = numCharge2_7;
		m_240Txt[1, 1] = numCharge2_8;
		m_IndexTxt[0, 0] = numCharge1_9;
		m_IndexTxt[0, 1] = numCharge2_9;
	}

	private void startupDisp()
	{
		lblSelectIndex.Text = m_M506104.strMSG.STR_SELECT_INDEX_3327;
		m_selectedIndex = 0;
		// All entries are loaded before any is displayed, because the selection handler reads and
		// writes m_IndexPrice.
		getAllData();
		for (int i = 0; i < m_list.Count; i++)
		{
			lstbSelectIndex.Items.Add(m_list[i].Name);
		}
		m_selectedIndex = 0;
		lstbSelectIndex.Text = m_M506104.strMSG.STR_SELECT_INDEX_3327;
		btnOK.Text = m_M506104.strMSG.STR_OK_3878;
		btnCancel.Text = m_M506104.strMSG.STR_RETURN_20125;
		// UPPER_LIMIT comes from the base form; the label shows the 0 to UPPER_LIMIT range at the
		// current decimal setting.
		lblInputRange.Text = m_M506104.strMSG.getInputRangeLabel(m_decimalPoint, 0, UPPER_LIMIT);
		btnOK.Text = m_M506104.strMSG.STR_OK_3878;
		btnCancel.Text = m_M506104.strMSG.STR_RETURN_20125;
		btnCancel.Text = m_M506104.strMSG.STR_RETURN_20125;
		btnOK.Text = m_M506104.strMSG.STR_OK_3878;
		if (m_list.Count != 0)
		{
			// Setting SelectedIndex raises SelectedIndexChanged, which first copies the controls
			// into m_IndexPrice[m_selectedIndex]. detailed(0) fills the controls with entry 0
			// before that happens, so the copy stores entry 0's own values back.
			detailed(m_selectedIndex);
			lstbSelectIndex.SelectedIndex = m_selectedIndex;
		}
		else
		{
			btnOK.Enabled = false;
		}
	}

	private void getAllData()
	{
		for (int i = 0; i < m_list.Count; i++)
		{
			// MakeInfomation loads one entry into PRICE; copying each int out means later edits in
			// m_IndexPrice never touch the PRICE arrays.
			m_M506104.MakeInfomation(m_list[i]);
			IndexPrice indexPrice = new IndexPrice();
			for (int j = 0; j < 2; j++)
			{
				for (int k = 0; k < 2; k++)
				{
					indexPrice.I_135_data[j, k] = m_M506104.PRICE.Index_135[j, k];
					indexPrice.I_110_data[j, k] = m_M506104.PRICE.Index_110[j, k];
					indexPrice.I_120_data[j, k] = m_M506104.PRICE.Index_120[j, k];
					indexPrice.I_240_data[j, k] = m_M506104.PRICE.Index_240[j, k];
				}
				// The media row has no second row, so it is filled once per column inside the
				// outer loop.
				indexPrice.I_Media_data[0, j] = m_M506104.PRICE.Index_Media[0, j];
			}
			if (m_M506104.IsNormalType())
			{
				indexPrice.IsUse240 = true;
			}
			else
			{
				indexPrice.IsUse240 = false;
			}
			m_IndexPrice.Add(indexPrice);
		}
	}

	private void detailed(int selectItem)
	{
		// i walks the price columns and j the rows, matching the [row, column] layout of both
		// arrays.
		for (int i = 0; i < 2; i++)
		{
			for (int j = 0; j < 2; j++)
			{
				setNumericUpDownDecimalValue(m_135Txt[j, i], m_IndexPrice[selectItem].I_135_data[j, i]);
				setNumericUpDownDecimalValue(m_110Txt[j, i], m_IndexPrice[selectItem].I_110_data[j, i]);
				setNumericUpDownDecimalValue(m_120Txt[j, i], m_IndexPrice[selectItem].I_120_data[j, i]);
				setNumericUpDownDecimalValue(m_240Txt[j, i], m_IndexPrice[selectItem].I_240_data[j, i]);
			}
			setNumericUpDownDecimalValue(m_IndexTxt[0, i], m_IndexPrice[selectItem].I_Media_data[0, i]);
		}
		// The zeros shown here are copied back into I_240_data on the next write-back, but
		// changePriceXML skips 240 data for such entries.
		if (!m_IndexPrice[selectItem].IsUse240)
		{
			setNumericUpDownDecimalValue(m_240Txt[0, 0], 0);
			setNumericUpDownDecimalValue(m_240Txt[0, 1], 0);
			setNumericUpDownDecimalValue(m_240Txt[1, 0], 0);
			setNumericUpDownDecimalValue(m_240Txt[1, 1], 0);
			grp240Index.Enabled = false;
		}
		else
		{
			grp240Index.Enabled = true;
		}
		// The group title is the entry name passed through the base helper addAndAfterAnd.
		grpSelectIndex.Text = addAndAfterAnd(m_list[selectItem].Name);
		grp135Index.Text = m_M506104.strMSG.STR_135_INDEX_2298;
		grp110Index.Text = m_M506104.strMSG.STR_110_INDEX_3524;
		grp120Index.Text = m_M506104.strMSG.STR_120_INDEX_2301;
		grp240Index.Text = m_M506104.strMSG.STR_240_INDEX_2300;
		grpMediaIndex.Text = m_M506104.strMSG.STR_MEDIA_INDEX_3525;
		lblSamePrint1.Text = m_M506104.strMSG.STR_WHIT_PRINT_2318;
		lblSamePrint2.Text = m_M506104.strMSG.STR_WHIT_PRINT_2318;
		lblSamePrint3.Text = m_M506104.strMSG.STR_WHIT_PRINT_2318;
		lblSamePrint4.Text = m_M506104.strMSG.STR_WHIT_PRINT_2318;
		lblCopyPrint1.Text = m_M506104.strMSG.STR_REPRINT_4430;
		lblCopyPrint2.Text = m_M506104.strMSG.STR_REPRINT_4430;
		lblCopyPrint3.Text = m_M506104.strMSG.STR_REPRINT_4430;
		lblCopyPrint4.Text = m_M506104.strMSG.STR_REPRINT_4430;
		lblCharge1_1.Text = m_M506104.strMSG.STR_PRICE1_2253;
		lblCharge1_2.Text = m_M506104.strMSG.STR_PRICE1_2253;
		lblCharge1_3.Text = m_M506104.strMSG.STR_PRICE1_2253;
		lblCharge1_4.Text = m_M506104.strMSG.STR_PRICE1_2253;
		lblCharge1_5.Text = m_M506104.strMSG.STR_PRICE1_2253;
		lblCharge2_1.Text = m_M506104.strMSG.STR_PRICE2_2254;
		lblCharge2_2.Text = m_M506104.strMSG.STR_PRICE2_2254;
		lblCharge2_3.Text = m_M506104.strMSG.STR_PRICE2_2254;
		lblCharge2_4.Text = m_M506104.strMSG.STR_PRICE2_2254;
		lblCharge2_5.Text = m_M506104.strMSG.STR_PRICE2_2254;
	}

	private void btnOK_Click(object sender, EventArgs e)
	{
		// The current entry's edits are collected first, because the XML is built only from
		// m_IndexPrice. The form stays open after the message.
		getInTheNumericUpDown();
		if (changePriceXML())
		{
			ShowMessage(m_M506104.strMSG.STR_FINISH_REGISTRATION_61231);
		}
		else
		{
			ShowMessage(m_M506104.strMSG.STR_FAIL_REGISTRATION_3219);
		}
		// The change flag is set whether or not the save succeeded.
		COperationInfo cOperationInfoInatance = CSingleton.COperationInfoInatance;
		cOperationInfoInatance.PRICESETTING_CHANGE = true;
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		CloseEvent(keyBtnNumber.CANCEL);
	}

	private void lstvSelectIndex_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Order matters: m_selectedIndex still names the old entry, so its edits are saved before
		// the new entry is shown and the index is moved.
		getInTheNumericUpDown();
		detailed(lstbSelectIndex.SelectedIndex);
		m_selectedIndex = lstbSelectIndex.SelectedIndex;
	}

	private void getInTheNumericUpDown()
	{
		// Each value goes through getNumericUpDownDecimalValue into an int; values stay in the
		// in-memory list until OK is pressed.
		for (int i = 0; i < 2; i++)
		{
			for (int j = 0; j < 2; j++)
			{
				m_IndexPrice[m_selectedIndex].I_135_data[i, j] = getNumericUpDownDecimalValue(m_135Txt[i, j]);
				m_IndexPrice[m_selectedIndex].I_110_data[i, j] = getNumericUpDownDecimalValue(m_110Txt[i, j]);
				m_IndexPrice[m_selectedIndex].I_120_data[i, j] = getNumericUpDownDecimalValue(m_120Txt[i, j]);
				m_IndexPrice[m_selectedIndex].I_240_data[i, j] = getNumericUpDownDecimalValue(m_240Txt[i, j]);
			}
			m_IndexPrice[m_selectedIndex].I_Media_data[0, i] = getNumericUpDownDecimalValue(m_IndexTxt[0, i]);
		}
	}

	private bool changePriceXML()
	{
		// The whole setting list is cleared and rebuilt from every entry, not only the ones that
		// were edited.
		m_xml.PRICEXML.m_VIndexPrintPriceSetting.Clear();
		for (int i = 0; i < m_IndexPrice.Count; i++)
		{
			ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceSetting indexPrintPriceSetting = new ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceSetting();
			// Kind numbers written per entry: 0 media (price only), 1 for the 135 data, 2 for the
			// 240 data when IsUse240, 3 for the 110 data, 4 for the 120 data. Each kind gets two
			// price types, numbered 1 and 2.
			indexPrintPriceSetting.m_VIndexKind.Add(m_list[i].Name);
			ZENROTIX.Controller.Common.XMLACC.IndexPrintKind indexPrintKind = new ZENROTIX.Controller.Common.XMLACC.IndexPrintKind();
			for (int j = 0; j < 2; j++)
			{
				ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType indexPrintPriceType = new ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType();
				indexPrintPriceType.m_FPriceKindNo = (uint)(j + 1);
				indexPrintPriceType.m_VPrice.Add((uint)m_IndexPrice[i].I_Media_data[0, j]);
				indexPrintKind.m_VIndexPrintPriceType.Add(indexPrintPriceType);
			}
			indexPrintKind.m_FIndexPrintKindNo = 0u;
			indexPrintPriceSetting.m_VIndexPrintKind.Add(indexPrintKind);
			indexPrintKind = new ZENROTIX.Controller.Common.XMLACC.IndexPrintKind();
			for (int j = 0; j < 2; j++)
			{
				ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType indexPrintPriceType = new ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType();
				indexPrintPriceType.m_FPriceKindNo = (uint)(j + 1);
				// Example: I_135_data = {{300, 350}, {100, 120}} gives price type 1 with Dev_Print
				// 300 and Re_order 100, and price type 2 with 350 and 120.
				indexPrintPriceType.m_VDev_Print.Add((uint)m_IndexPrice[i].I_135_data[0, j]);
				indexPrintPriceType.m_VRe_order.Add((uint)m_IndexPrice[i].I_135_data[1, j]);
				indexPrintKind.m_VIndexPrintPriceType.Add(indexPrintPriceType);
			}
			indexPrintKind.m_FIndexPrintKindNo = 1u;
			indexPrintPriceSetting.m_VIndexPrintKind.Add(indexPrintKind);
			if (m_IndexPrice[i].IsUse240)
			{
				indexPrintKind = new ZENROTIX.Controller.Common.XMLACC.IndexPrintKind();
				for (int j = 0; j < 2; j++)
				{
					ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType indexPrintPriceType = new ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType();
					indexPrintPriceType.m_FPriceKindNo = (uint)(j + 1);
					indexPrintPriceType.m_VDev_Print.Add((uint)m_IndexPrice[i].I_240_data[0, j]);
					indexPrintPriceType.m_VRe_order.Add((uint)m_IndexPrice[i].I_240_data[1, j]);
					indexPrintKind.m_VIndexPrintPriceType.Add(indexPrintPriceType);
				}
				indexPrintKind.m_FIndexPrintKindNo = 2u;
				indexPrintPriceSetting.m_VIndexPrintKind.Add(indexPrintKind);
			}
			indexPrintKind = new ZENROTIX.Controller.Common.XMLACC.IndexPrintKind();
			for (int j = 0; j < 2; j++)
			{
				ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType indexPrintPriceType = new ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType();
				indexPrintPriceType.m_FPriceKindNo = (uint)(j + 1);
				indexPrintPriceType.m_VDev_Print.Add((uint)m_IndexPrice[i].I_110_data[0, j]);
				indexPrintPriceType.m_VRe_order.Add((uint)m_IndexPrice[i].I_110_data[1, j]);
				indexPrintKind.m_VIndexPrintPriceType.Add(indexPrintPriceType);
			}
			indexPrintKind.m_FIndexPrintKindNo = 3u;
			indexPrintPriceSetting.m_VIndexPrintKind.Add(indexPrintKind);
			indexPrintKind = new ZENROTIX.Controller.Common.XMLACC.IndexPrintKind();
			for (int j = 0; j < 2; j++)
			{
				ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType indexPrintPriceType = new ZENROTIX.Controller.Common.XMLACC.IndexPrintPriceType();
				indexPrintPriceType.m_FPriceKindNo = (uint)(j + 1);
				indexPrintPriceType.m_VDev_Print.Add((uint)m_IndexPrice[i].I_120_data[0, j]);
				indexPrintPriceType.m_VRe_order.Add((uint)m_IndexPrice[i].I_120_data[1, j]);
				indexPrintKind.m_VIndexPrintPriceType.Add(indexPrintPriceType);
			}
			indexPrintKind.m_FIndexPrintKindNo = 4u;
			indexPrintPriceSetting.m_VIndexPrintKind.Add(indexPrintKind);
			m_xml.PRICEXML.m_VIndexPrintPriceSetting.Add(indexPrintPriceSetting);
		}
		// m_xml has already been changed in memory even if this save fails; only ERROR_OK gives
		// true.
		CPaymentMethodInfo.error error = m_xml.saveXML(CSingleton.CPaymentMethodInfo.getPriceXMLFileName());
		if (error == CPaymentMethodInfo.error.ERROR_OK)
		{
			return true;
		}
		return false;
	}

	protected override void OnKeyDown(KeyEventArgs e)
	{
		// The list box focus handling runs before the arrow-key filtering and the base key
		// handling.
		ChangeFocus_ListBox(e, lstbSelectIndex);
		// Left and Right arrow keys are marked handled before KeyBoadDown sees the
		// event.
		if (e.KeyValue == (int)Keys.Left || e.KeyValue == (int)Keys.Right)
		{
			e.Handled = true;
		}
		KeyBoadDown(e);
	}

	/// <summary>
	/// Called on an empty list or a load error: the price groups, range label and OK are hidden,
	/// and the list and the return button stay. It uses strMSG, so m_M506104 has to exist already,
	/// which the constructor ensures before its try block.
	/// </summary>
	private void InvalidationDisp()
	{
		lblSelectIndex.Text = m_M506104.strMSG.STR_SELECT_INDEX_3327;
		lstbSelectIndex.Visible = true;
		grpSelectIndex.Text = "";
		ChangeVisible(grpSelectIndex, visible: false);
		lblInputRange.Visible = false;
		btnOK.Visible = false;
		btnCancel.Text = m_M506104.strMSG.STR_RETURN_20125;
	}

	private void frmSettingIndexM506104_Load(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Every numeric field is wired to this handler in InitializeComponent; the base numChargeLeave
	/// does the work.
	/// </summary>
	private void numCharge_Leave(object sender, EventArgs e)
	{
		numChargeLeave(sender, e);
	}

	/// <summary>
	/// Adds the base select-text handler to all 18 mapped fields when they get focus; it needs
	/// initialCont to have run first.
	/// </summary>
	private void setEventForNumericUpDown()
	{
		for (int i = 0; i < 2; i++)
		{
			for (int j = 0; j < 2; j++)
			{
				m_135Txt[i, j].Enter += selectTextForNumericUpDown;
				m_120Txt[i, j].Enter += selectTextForNumericUpDown;
				m_110Txt[i, j].Enter += selectTextForNumericUpDown;
				m_240Txt[i, j].Enter += selectTextForNumericUpDown;
			}
		}
		m_IndexTxt[0, 0].Enter += selectTextForNumericUpDown;
		m_IndexTxt[0, 1].Enter += selectTextForNumericUpDown;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout. The captions set here are overwritten at runtime with strMSG strings in
	/// startupDisp and detailed.
	/// </summary>
	private void InitializeComponent()
	{
		btnCancel = new Button();
		btnOK = new Button();
		lblSelectIndex = new Label();
		grpSelectIndex = new GroupBox();
		grpMediaIndex = new GroupBox();
		numCharge2_9 = new NumericUpDownEx();
		numCharge1_9 = new NumericUpDownEx();
		lblCharge2_5 = new Label();
		lblCharge1_5 = new Label();
		grp240Index = new GroupBox();
		lblCopyPrint4 = new Label();
		lblSamePrint4 = new Label();
		numCharge2_8 = new NumericUpDownEx();
		numCharge2_7 = new NumericUpDownEx();
		numCharge1_8 = new NumericUpDownEx();
		numCharge1_7 = new NumericUpDownEx();
		lblCharge2_4 = new Label();
		lblCharge1_4 = new Label();
		grp120Index = new GroupBox();
		lblCopyPrint3 = new Label();
		lblSamePrint3 = new Label();
		numCharge2_6 = new NumericUpDownEx();
		numCharge2_5 = new NumericUpDownEx();
		numCharge1_6 = new NumericUpDownEx();
		numCharge1_5 = new NumericUpDownEx();
		lblCharge2_3 = new Label();
		lblCharge1_3 = new Label();
		grp110Index = new GroupBox();
		lblCopyPrint2 = new Label();
		lblSamePrint2 = new Label();
		numCharge2_4 = new NumericUpDownEx();
		numCharge2_3 = new NumericUpDownEx();
		numCharge1_4 = new NumericUpDownEx();
		numCharge1_3 = new NumericUpDownEx();
		lblCharge2_2 = new Label();
		lblCharge1_2 = new Label();
		grp135Index = new GroupBox();
		lblCopyPrint1 = new Label();
		lblSamePrint1 = new Label();
		numCharge2_2 = new NumericUpDownEx();
		numCharge2_1 = new NumericUpDownEx();
		numCharge1_2 = new NumericUpDownEx();
		numCharge1_1 = new NumericUpDownEx();
		lblCharge2_1 = new Label();
		lblCharge1_1 = new Label();
		lblInputRange = new Label();
		lstbSelectIndex = new ListBox();
		tableLayoutPanel1 = new TableLayoutPanel();
		grpSelectIndex.SuspendLayout();
		grpMediaIndex.SuspendLayout();
		((ISupportInitialize)numCharge2_9).BeginInit();
		((ISupportInitialize)numCharge1_9).BeginInit();
		grp240Index.SuspendLayout();
		((ISupportInitialize)numCharge2_8).BeginInit();
		((ISupportInitialize)numCharge2_7).BeginInit();
		((ISupportInitialize)numCharge1_8).BeginInit();
		((ISupportInitialize)numCharge1_7).BeginInit();
		grp120Index.SuspendLayout();
		((ISupportInitialize)numCharge2_6).BeginInit();
		((ISupportInitialize)numCharge2_5).BeginInit();
		((ISupportInitialize)numCharge1_6).BeginInit();
		((ISupportInitialize)numCharge1_5).BeginInit();
		grp110Index.SuspendLayout();
		((ISupportInitialize)numCharge2_4).BeginInit();
		((ISupportInitialize)numCharge2_3).BeginInit();
		((ISupportInitialize)numCharge1_4).BeginInit();
		((ISupportInitialize)numCharge1_3).BeginInit();
		grp135Index.SuspendLayout();
		((ISupportInitialize)numCharge2_2).BeginInit();
		((ISupportInitialize)numCharge2_1).BeginInit();
		((ISupportInitialize)numCharge1_2).BeginInit();
		((ISupportInitialize)numCharge1_1).BeginInit();
		SuspendLayout();
		btnCancel.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
		btnCancel.Location = new Point(816, 686);
		btnCancel.Name = "btnCancel";
		btnCancel.Size = new Size(184, 33);
		btnCancel.TabIndex = 21;
		btnCancel.TabStop = false;
		btnCancel.Text = "キャンセル";
		btnCancel.UseVisualStyleBackColor = true;
		btnCancel.Click += btnCancel_Click;
		btnOK.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
		btnOK.Location = new Point(626, 686);
		btnOK.Name = "btnOK";
		btnOK.Size = new Size(184, 33);
		btnOK.TabIndex = 20;
		btnOK.TabStop = false;
		btnOK.Text = "OK";
		btnOK.UseVisualStyleBackColor = true;
		btnOK.Click += btnOK_Click;
		lblSelectIndex.AutoSize = true;
		lblSelectIndex.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblSelectIndex.Location = new Point(33, 51);
		lblSelectIndex.Name = "lblSelectIndex";
		lblSelectIndex.Size = new Size(296, 16);
		lblSelectIndex.TabIndex = 33;
		lblSelectIndex.Text = "インデックスサイズを選択してください";
		grpSelectIndex.Controls.Add(grpMediaIndex);
		grpSelectIndex.Controls.Add(grp240Index);
		grpSelectIndex.Controls.Add(grp120Index);
		grpSelectIndex.Controls.Add(grp110Index);
		grpSelectIndex.Controls.Add(grp135Index);
		grpSelectIndex.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
		grpSelectIndex.Location = new Point(360, 39);
		grpSelectIndex.Name = "grpSelectIndex";
		grpSelectIndex.Size = new Size(618, 599);
		grpSelectIndex.TabIndex = 0;
		grpSelectIndex.TabStop = false;
		grpSelectIndex.Text = "groupBox1";
		grpMediaIndex.Controls.Add(numCharge2_9);
		grpMediaIndex.Controls.Add(numCharge1_9);
		grpMediaIndex.Controls.Add(lblCharge2_5);
		grpMediaIndex.Controls.Add(lblCharge1_5);
		grpMediaIndex.Font = new Font("MS UI Gothic", 12f);
		grpMediaIndex.Location = new Point(22, 501);
		grpMediaIndex.Name = "grpMediaIndex";
		grpMediaIndex.Size = new Size(577, 77);
		grpMediaIndex.TabIndex = 4;
		grpMediaIndex.TabStop = false;
		grpMediaIndex.Text = "メディアインデックスプリント";
		numCharge2_9.Font = new Font("MS UI Gothic", 12f);
		numCharge2_9.Location = new Point(405, 39);
		numCharge2_9.Name = "numCharge2_9";
		numCharge2_9.Size = new Size(80, 23);
		numCharge2_9.TabIndex = 17;
		numCharge2_9.Leave += numCharge_Leave;
		numCharge1_9.Font = new Font("MS UI Gothic", 12f);
		numCharge1_9.Location = new Point(216, 39);
		numCharge1_9.Name = "numCharge1_9";
		numCharge1_9.Size = new Size(80, 23);
		numCharge1_9.TabIndex = 16;
		numCharge1_9.Leave += numCharge_Leave;
		lblCharge2_5.AutoSize = true;
		lblCharge2_5.Font = new Font("MS UI Gothic", 12f);
		lblCharge2_5.Location = new Point(403, 22);
		lblCharge2_5.Name = "lblCharge2_5";
		lblCharge2_5.Size = new Size(48, 16);
		lblCharge2_5.TabIndex = 172;
		lblCharge2_5.Text = "料金2";
		lblCharge1_5.AutoSize = true;
		lblCharge1_5.Font = new Font("MS UI Gothic", 12f);
		lblCharge1_5.Location = new Point(214, 22);
		lblCharge1_5.Name = "lblCharge1_5";
		lblCharge1_5.Size = new Size(48, 16);
		lblCharge1_5.TabIndex = 171;
		lblCharge1_5.Text = "料金1";
		grp240Index.Controls.Add(lblCopyPrint4);
		grp240Index.Controls.Add(lblSamePrint4);
		grp240Index.Controls.Add(numCharge2_8);
		grp240Index.Controls.Add(numCharge2_7);
		grp240Index.Controls.Add(numCharge1_8);
		grp240Index.Controls.Add(numCharge1_7);
		grp240Index.Controls.Add(lblCharge2_4);
		grp240Index.Controls.Add(lblCharge1_4);
		grp240Index.Font = new Font("MS UI Gothic", 12f);
		grp240Index.Location = new Point(21, 380);
		grp240Index.Name = "grp240Index";
		grp240Index.Size = new Size(577, 105);
		grp240Index.TabIndex = 3;
		grp240Index.TabStop = false;
		grp240Index.Text = "240インデックスプリント";
		lblCopyPrint4.AutoSize = true;
		lblCopyPrint4.Font = new Font("MS UI Gothic", 12f);
		lblCopyPrint4.Location = new Point(64, 71);
		lblCopyPrint4.Name = "lblCopyPrint4";
		lblCopyPrint4.Size = new Size(64, 16);
		lblCopyPrint4.TabIndex = 179;
		lblCopyPrint4.Text = "焼き増し";
		lblSamePrint4.AutoSize = true;
		lblSamePrint4.Font = new Font("MS UI Gothic", 12f);
		lblSamePrint4.Location = new Point(64, 42);
		lblSamePrint4.Name = "lblSamePrint4";
		lblSamePrint4.Size = new Size(84, 16);
		lblSamePrint4.TabIndex = 178;
		lblSamePrint4.Text = "同時プリント";
		numCharge2_8.Font = new Font("MS UI Gothic", 12f);
		numCharge2_8.Location = new Point(406, 69);
		numCharge2_8.Name = "numCharge2_8";
		numCharge2_8.Size = new Size(80, 23);
		numCharge2_8.TabIndex = 15;
		numCharge2_8.Leave += numCharge_Leave;
		numCharge2_7.Font = new Font("MS UI Gothic", 12f);
		numCharge2_7.Location = new Point(406, 40);
		numCharge2_7.Name = "numCharge2_7";
		numCharge2_7.Size = new Size(80, 23);
		numCharge2_7.TabIndex = 13;
		numCharge2_7.Leave += numCharge_Leave;
		numCharge1_8.Font = new Font("MS UI Gothic", 12f);
		numCharge1_8.Location = new Point(217, 69);
		numCharge1_8.Name = "numCharge1_8";
		numCharge1_8.Size = new Size(80, 23);
		numCharge1_8.TabIndex = 14;
		numCharge1_8.Leave += numCharge_Leave;
		numCharge1_7.Font = new Font("MS UI Gothic", 12f);
		numCharge1_7.Location = new Point(217, 40);
		numCharge1_7.Name = "numCharge1_7";
		numCharge1_7.Size = new Size(80, 23);
		numCharge1_7.TabIndex = 12;
		numCharge1_7.Leave += numCharge_Leave;
		lblCharge2_4.AutoSize = true;
		lblCharge2_4.Font = new Font("MS UI Gothic", 12f);
		lblCharge2_4.Location = new Point(404, 23);
		lblCharge2_4.Name = "lblCharge2_4";
		lblCharge2_4.Size = new Size(48, 16);
		lblCharge2_4.TabIndex = 172;
		lblCharge2_4.Text = "料金2";
		lblCharge1_4.AutoSize = true;
		lblCharge1_4.Font = new Font("MS UI Gothic", 12f);
		lblCharge1_4.Location = new Point(215, 23);
		lblCharge1_4.Name = "lblCharge1_4";
		lblCharge1_4.Size = new Size(48, 16);
		lblCharge1_4.TabIndex = 171;
		lblCharge1_4.Text = "料金1";
		grp120Index.Controls.Add(lblCopyPrint3);
		grp120Index.Controls.Add(lblSamePrint3);
		grp120Index.Controls.Add(numCharge2_6);
		grp120Index.Controls.Add(numCharge2_5);
		grp120Index.Controls.Add(numCharge1_6);
		grp120Index.Controls.Add(numCharge1_5);
		grp120Index.Controls.Add(lblCharge2_3);
		grp120Index.Controls.Add(lblCharge1_3);
		grp120Index.Font = new Font("MS UI Gothic", 12f);
		grp120Index.Location = new Point(21, 262);
		grp120Index.Name = "grp120Index";
		grp120Index.Size = new Size(577, 105);
		grp120Index.TabIndex = 2;
		grp120Index.TabStop = false;
		grp120Index.Text = "120インデックスプリント";
		lblCopyPrint3.AutoSize = true;
		lblCopyPrint3.Font = new Font("MS UI Gothic", 12f);
		lblCopyPrint3.Location = new Point(64, 69);
		lblCopyPrint3.Name = "lblCopyPrint3";
		lblCopyPrint3.Size = new Size(64, 16);
		lblCopyPrint3.TabIndex = 179;
		lblCopyPrint3.Text = "焼き増し";
		lblSamePrint3.AutoSize = true;
		lblSamePrint3.Font = new Font("MS UI Gothic", 12f);
		lblSamePrint3.Location = new Point(64, 40);
		lblSamePrint3.Name = "lblSamePrint3";
		lblSamePrint3.Size = new Size(84, 16);
		lblSamePrint3.TabIndex = 178;
		lblSamePrint3.Text = "同時プリント";
		numCharge2_6.Font = new Font("MS UI Gothic", 12f);
		numCharge2_6.Location = new Point(406, 69);
		numCharge2_6.Name = "numCharge2_6";
		numCharge2_6.Size = new Size(80, 23);
		numCharge2_6.TabIndex = 11;
		numCharge2_6.Leave += numCharge_Leave;
		numCharge2_5.Font = new Font("MS UI Gothic", 12f);
		numCharge2_5.Location = new Point(406, 40);
		numCharge2_5.Name = "numCharge2_5";
		numCharge2_5.Size = new Size(80, 23);
		numCharge2_5.TabIndex = 9;
		numCharge2_5.Leave += numCharge_Leave;
		numCharge1_6.Font = new Font("MS UI Gothic", 12f);
		numCharge1_6.Location = new Point(217, 69);
		numCharge1_6.Name = "numCharge1_6";
		numCharge1_6.Size = new Size(80, 23);
		numCharge1_6.TabIndex = 10;
		numCharge1_6.Leave += numCharge_Leave;
		numCharge1_5.Font = new Font("MS UI Gothic", 12f);
		numCharge1_5.Location = new Point(217, 40);
		numCharge1_5.Name = "numCharge1_5";
		numCharge1_5.Size = new Size(80, 23);
		numCharge1_5.TabIndex = 8;
		numCharge1_5.Leave += numCharge_Leave;
		lblCharge2_3.AutoSize = true;
		lblCharge2_3.Font = new Font("MS UI Gothic", 12f);
		lblCharge2_3.Location = new Point(404, 23);
		lblCharge2_3.Name = "lblCharge2_3";
		lblCharge2_3.Size = new Size(48, 16);
		lblCharge2_3.TabIndex = 172;
		lblCharge2_3.Text = "料金2";
		lblCharge1_3.AutoSize = true;
		lblCharge1_3.Font = new Font("MS UI Gothic", 12f);
		lblCharge1_3.Location = new Point(215, 23);
		lblCharge1_3.Name = "lblCharge1_3";
		lblCharge1_3.Size = new Size(48, 16);
		lblCharge1_3.TabIndex = 171;
		lblCharge1_3.Text = "料金1";
		grp110Index.Controls.Add(lblCopyPrint2);
		grp110Index.Controls.Add(lblSamePrint2);
		grp110Index.Controls.Add(numCharge2_4);
		grp110Index.Controls.Add(numCharge2_3);
		grp110Index.Controls.Add(numCharge1_4);
		grp110Index.Controls.Add(numCharge1_3);
		grp110Index.Controls.Add(lblCharge2_2);
		grp110Index.Controls.Add(lblCharge1_2);
		grp110Index.Font = new Font("MS UI Gothic", 12f);
		grp110Index.Location = new Point(21, 144);
		grp110Index.Name = "grp110Index";
		grp110Index.Size = new Size(577, 105);
		grp110Index.TabIndex = 1;
		grp110Index.TabStop = false;
		grp110Index.Text = "110インデックスプリント";
		lblCopyPrint2.AutoSize = true;
		lblCopyPrint2.Font = new Font("MS UI Gothic", 12f);
		lblCopyPrint2.Location = new Point(64, 69);
		lblCopyPrint2.Name = "lblCopyPrint2";
		lblCopyPrint2.Size = new Size(64, 16);
		lblCopyPrint2.TabIndex = 179;
		lblCopyPrint2.Text = "焼き増し";
		lblSamePrint2.AutoSize = true;
		lblSamePrint2.Font = new Font("MS UI Gothic", 12f);
		lblSamePrint2.Location = new Point(64, 40);
		lblSamePrint2.Name = "lblSamePrint2";
		lblSamePrint2.Size = new Size(84, 16);
		lblSamePrint2.TabIndex = 178;
		lblSamePrint2.Text = "同時プリント";
		numCharge2_4.Font = new Font("MS UI Gothic", 12f);
		numCharge2_4.Location = new Point(406, 69);
		numCharge2_4.Name = "numCharge2_4";
		numCharge2_4.Size = new Size(80, 23);
		numCharge2_4.TabIndex = 7;
		numCharge2_4.Leave += numCharge_Leave;
		numCharge2_3.Font = new Font("MS UI Gothic", 12f);
		numCharge2_3.Location = new Point(406, 40);
		numCharge2_3.Name = "numCharge2_3";
		numCharge2_3.Size = new Size(80, 23);
		numCharge2_3.TabIndex = 5;
		numCharge2_3.Leave += numCharge_Leave;
		numCharge1_4.Font = new Font("MS UI Gothic", 12f);
		numCharge1_4.Location = new Point(217, 69);
		numCharge1_4.Name = "numCharge1_4";
		numCharge1_4.Size = new Size(80, 23);
		numCharge1_4.TabIndex = 6;
		numCharge1_4.Leave += numCharge_Leave;
		numCharge1_3.Font = new Font("MS UI Gothic", 12f);
		numCharge1_3.Location = new Point(217, 40);
		numCharge1_3.Name = "numCharge1_3";
		numCharge1_3.Size = new Size(80, 23);
		numCharge1_3.TabIndex = 4;
		numCharge1_3.Leave += numCharge_Leave;
		lblCharge2_2.AutoSize = true;
		lblCharge2_2.Font = new Font("MS UI Gothic", 12f);
		lblCharge2_2.Location = new Point(404, 23);
		lblCharge2_2.Name = "lblCharge2_2";
		lblCharge2_2.Size = new Size(48, 16);
		lblCharge2_2.TabIndex = 172;
		lblCharge2_2.Text = "料金2";
		lblCharge1_2.AutoSize = true;
		lblCharge1_2.Font = new Font("MS UI Gothic", 12f);
		lblCharge1_2.Location = new Point(215, 23);
		lblCharge1_2.Name = "lblCharge1_2";
		lblCharge1_2.Size = new Size(48, 16);
		lblCharge1_2.TabIndex = 171;
		lblCharge1_2.Text = "料金1";
		grp135Index.Controls.Add(lblCopyPrint1);
		grp135Index.Controls.Add(lblSamePrint1);
		grp135Index.Controls.Add(numCharge2_2);
		grp135Index.Controls.Add(numCharge2_1);
		grp135Index.Controls.Add(numCharge1_2);
		grp135Index.Controls.Add(numCharge1_1);
		grp135Index.Controls.Add(lblCharge2_1);
		grp135Index.Controls.Add(lblCharge1_1);
		grp135Index.Font = new Font("MS UI Gothic", 12f);
		grp135Index.Location = new Point(21, 29);
		grp135Index.Name = "grp135Index";
		grp135Index.Size = new Size(577, 105);
		grp135Index.TabIndex = 0;
		grp135Index.TabStop = false;
		grp135Index.Text = "135インデックスプリント";
		lblCopyPrint1.AutoSize = true;
		lblCopyPrint1.Font = new Font("MS UI Gothic", 12f);
		lblCopyPrint1.Location = new Point(64, 71);
		lblCopyPrint1.Name = "lblCopyPrint1";
		lblCopyPrint1.Size = new Size(64, 16);
		lblCopyPrint1.TabIndex = 177;
		lblCopyPrint1.Text = "焼き増し";
		lblSamePrint1.AutoSize = true;
		lblSamePrint1.Font = new Font("MS UI Gothic", 12f);
		lblSamePrint1.Location = new Point(64, 42);
		lblSamePrint1.Name = "lblSamePrint1";
		lblSamePrint1.Size = new Size(84, 16);
		lblSamePrint1.TabIndex = 176;
		lblSamePrint1.Text = "同時プリント";
		numCharge2_2.Font = new Font("MS UI Gothic", 12f);
		numCharge2_2.Location = new Point(406, 69);
		numCharge2_2.Name = "numCharge2_2";
		numCharge2_2.Size = new Size(80, 23);
		numCharge2_2.TabIndex = 3;
		numCharge2_2.Leave += numCharge_Leave;
		numCharge2_1.Font = new Font("MS UI Gothic", 12f);
		numCharge2_1.Location = new Point(406, 40);
		numCharge2_1.Name = "numCharge2_1";
		numCharge2_1.Size = new Size(80, 23);
		numCharge2_1.TabIndex = 1;
		numCharge2_1.Leave += numCharge_Leave;
		numCharge1_2.Font = new Font("MS UI Gothic", 12f);
		numCharge1_2.Location = new Point(217, 69);
		numCharge1_2.Name = "numCharge1_2";
		numCharge1_2.Size = new Size(80, 23);
		numCharge1_2.TabIndex = 2;
		numCharge1_2.Leave += numCharge_Leave;
		numCharge1_1.Font = new Font("MS UI Gothic", 12f);
		numCharge1_1.Location = new Point(217, 40);
		numCharge1_1.Name = "numCharge1_1";
		numCharge1_1.Size = new Size(80, 23);
		numCharge1_1.TabIndex = 0;
		numCharge1_1.Leave += numCharge_Leave;
		lblCharge2_1.AutoSize = true;
		lblCharge2_1.Font = new Font("MS UI Gothic", 12f);
		lblCharge2_1.Location = new Point(404, 23);
		lblCharge2_1.Name = "lblCharge2_1";
		lblCharge2_1.Size = new Size(48, 16);
		lblCharge2_1.TabIndex = 172;
		lblCharge2_1.Text = "料金2";
		lblCharge1_1.AutoSize = true;
		lblCharge1_1.Font = new Font("MS UI Gothic", 12f);
		lblCharge1_1.Location = new Point(215, 23);
		lblCharge1_1.Name = "lblCharge1_1";
		lblCharge1_1.Size = new Size(48, 16);
		lblCharge1_1.TabIndex = 171;
		lblCharge1_1.Text = "料金1";
		lblInputRange.AutoSize = true;
		lblInputRange.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, 128);
		lblInputRange.Location = new Point(813, 653);
		lblInputRange.Name = "lblInputRange";
		lblInputRange.Size = new Size(152, 16);
		lblInputRange.TabIndex = 36;
		lblInputRange.Text = "[入力範囲:0～9999]";
		lstbSelectIndex.FormattingEnabled = true;
		lstbSelectIndex.HorizontalScrollbar = true;
		lstbSelectIndex.ItemHeight = 12;
		lstbSelectIndex.Location = new Point(33, 75);
		lstbSelectIndex.Name = "lstbSelectIndex";
		lstbSelectIndex.Size = new Size(239, 412);
		lstbSelectIndex.TabIndex = 1;
		lstbSelectIndex.SelectedIndexChanged += lstvSelectIndex_SelectedIndexChanged;
		tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
		tableLayoutPanel1.ColumnCount = 2;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel1.Location = new Point(3, 681);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RowCount = 2;
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
		tableLayoutPanel1.Size = new Size(1007, 2);
		tableLayoutPanel1.TabIndex = 40;
		AutoScaleMode = AutoScaleMode.None;
		ClientSize = new Size(1012, 730);
		Controls.Add(tableLayoutPanel1);
		Controls.Add(lstbSelectIndex);
		Controls.Add(lblInputRange);
		Controls.Add(grpSelectIndex);
		Controls.Add(lblSelectIndex);
		Controls.Add(btnCancel);
		Controls.Add(btnOK);
		FormBorderStyle = FormBorderStyle.None;
		Name = "frmSettingIndexM506104";
		StartPosition = FormStartPosition.Manual;
		Text = "frmSettingIndexM506104";
		Load += frmSettingIndexM506104_Load;
		grpSelectIndex.ResumeLayout(false);
		grpMediaIndex.ResumeLayout(false);
		grpMediaIndex.PerformLayout();
		((ISupportInitialize)numCharge2_9).EndInit();
		((ISupportInitialize)numCharge1_9).EndInit();
		grp240Index.ResumeLayout(false);
		grp240Index.PerformLayout();
		((ISupportInitialize)numCharge2_8).EndInit();
		((ISupportInitialize)numCharge2_7).EndInit();
		((ISupportInitialize)numCharge1_8).EndInit();
		((ISupportInitialize)numCharge1_7).EndInit();
		grp120Index.ResumeLayout(false);
		grp120Index.PerformLayout();
		((ISupportInitialize)numCharge2_6).EndInit();
		((ISupportInitialize)numCharge2_5).EndInit();
		((ISupportInitialize)numCharge1_6).EndInit();
		((ISupportInitialize)numCharge1_5).EndInit();
		grp110Index.ResumeLayout(false);
		grp110Index.PerformLayout();
		((ISupportInitialize)numCharge2_4).EndInit();
		((ISupportInitialize)numCharge2_3).EndInit();
		((ISupportInitialize)numCharge1_4).EndInit();
		((ISupportInitialize)numCharge1_3).EndInit();
		grp135Index.ResumeLayout(false);
		grp135Index.PerformLayout();
		((ISupportInitialize)numCharge2_2).EndInit();
		((ISupportInitialize)numCharge2_1).EndInit();
		((ISupportInitialize)numCharge1_2).EndInit();
		((ISupportInitialize)numCharge1_1).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
