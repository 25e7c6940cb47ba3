/*
 * Drives the summary program's existing screens with launcher step strings and checks what they
 * show and write. Each test builds a fresh TestEnvironment and runs Summary.Tests.exe with a start
 * file. It expects exit code 0, then reads record.txt, the OPERATION.ini flags, an exported CSV,
 * the log or Price.xml. '?' steps append to record.txt in step order, so whole-file assertions
 * depend on that order. Recorded() keeps only the last value for each name.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;
using ZENROTIX.Summary.Summary;

namespace Summary.Tests
{
    public class ExistingScreenTests
    {
        [Fact]
        public void FunctionMenu_OpensEachScreenAndReturnsToTheSummary()
        {
            TestEnvironment env = new TestEnvironment("menu");
            string steps = "";
            // Each of the seven buttons adds four steps: open the function menu, press the button,
            // record the opened screen's caption and return. A recorded caption therefore proves
            // that this button's screen opened.
            foreach (string button in new[] { "btnFnPrintSum", "btnFnInputMediaSum", "btnFnJpgSaveSum", "btnFnIndexSum", "btnFnMediaCopySum", "btnFnTotalCounter", "btnFnTotalCounter2" })
            {
                steps += "btnFunction;" + button + ";?frmMdiBase;btnReturn;";
            }

            // After the loop the summary caption is recorded. The menu is then opened and closed
            // again, the ship count is recorded and btnReturn ends the program.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0), steps + "?frmMdiBase;btnFunction;btnReturn;?txtShipNum1;btnReturn"));

            // Eight captions in button order, with window numbers 01 to 07 and then the summary's
            // 00, followed by the unchanged sample count 122.
            Assert.Equal(new[] {
                "frmMdiBase=Print Details        Window No. [ 5060 - 01 ]",
                "frmMdiBase=Input Media Extra Charge Details        Window No. [ 5060 - 02 ]",
                "frmMdiBase=JPEG Save Details        Window No. [ 5060 - 03 ]",
                "frmMdiBase=Index Summary Details        Window No. [ 5060 - 04 ]",
                "frmMdiBase=Media Copy Summary        Window No. [ 5060 - 05 ]",
                "frmMdiBase=Total Counter        Window No. [ 5060 - 06 ]",
                "frmMdiBase=Total Counter 2        Window No. [ 5060 - 07 ]",
                "frmMdiBase=Summary        Window No. [ 5060 - 00 ]",
                "txtShipNum1=122" }, File.ReadAllLines(env.File_("record.txt")));
        }

        [Fact]
        public void DeleteTotals_YesZeroesTheFiguresAndNoKeepsThem()
        {
            TestEnvironment env = new TestEnvironment("delete");

            // Yes on the delete confirmation should zero the running screen's figures.
            // '#cmbSelectItem=1' selects combo index 1, and the print list's first rows are then
            // expected to start with 135 Film and show zero counts.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnDeleteSum;btnYes;?txtShipNum1;?txtSale1;#cmbSelectItem=1;?lstvPrintSum;btnReturn"));

            Dictionary<string, string> shown = env.Recorded();
            Assert.Equal("0", shown["txtShipNum1"]);
            Assert.Equal("0", shown["txtSale1"]);
            Assert.StartsWith("135 Film|||/   Normal|0|0|0/", shown["lstvPrintSum"]);
            // The Yes choice is checked on disk through this flag in the operation file.
            Assert.Contains("DAILYTOTAL_DELETE=1", env.Read("Operation/OPERATION.ini"));

            // This second run reuses the same folder. Seeing 122 again means the first run's Yes
            // left DailyTotal.csv itself unchanged. record.txt still holds the first run's lines,
            // and Recorded() lets this run's later txtShipNum1 line win.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0), "btnFunction;btnFnDeleteSum;btnNo;?txtShipNum1;btnReturn"));

            Assert.Equal("122", env.Recorded()["txtShipNum1"]);
            Assert.Contains("DAILYTOTAL_DELETE=0", env.Read("Operation/OPERATION.ini"));
        }

        [Fact]
        public void PrintDetail_ShowsEachChannelsLayoutAndExportsEveryChannel()
        {
            TestEnvironment env = new TestEnvironment("print");

            // lstbSelectCh is recorded before any selection change and is expected to show 2
            // Luster 127. '#lstbSelectCh=0' and '#lstbSelectCh=2' then switch by list index. Some
            // of the size groups and price fields that follow are expected to read "(hidden)".
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnPrintSum;?lstbSelectCh;?grpSize1;?txtShipNum4;?grpSize2;#lstbSelectCh=0;?grpSize3;?txtSale12;#lstbSelectCh=2;?txtPrice1;?txtSale9;"
                + "btnFunction;btnTotalDataExport;btnReturn;btnReturn"));

            Dictionary<string, string> shown = env.Recorded();
            Assert.Equal("2 Luster 127", shown["lstbSelectCh"]);
            Assert.Equal("Mask:Mask", shown["grpSize1"]);
            Assert.Equal("1", shown["txtShipNum4"]);
            Assert.Equal("(hidden)", shown["grpSize2"]);
            Assert.Equal("Pocket:KG", shown["grpSize3"]);
            Assert.Equal("225", shown["txtSale12"]);
            Assert.Equal("(hidden)", shown["txtPrice1"]);
            Assert.Equal("2440", shown["txtSale9"]);
            // The export is read as UTF-16 (Encoding.Unicode), with tab-separated, quoted fields.
            // Row 1 traces price 35 × count 13 = 455, and row 13 traces 40 × 5 = 200.
            string[] lines = File.ReadAllLines(env.File_("Export/print_totals.csv"), Encoding.Unicode);
            Assert.Equal("\"1 Glossy 89\"\t\"Normal:L\"\t\"With Print\"\t\"Price 1\"\t\"35\"\t\"13\"\t\"455\"", lines[1]);
            Assert.Equal("\"2 Luster 127\"\t\"Mask:Mask\"\t\"With Print\"\t\"Price 1\"\t\"40\"\t\"5\"\t\"200\"", lines[13]);
            // Row 19 has empty channel, type and price cells. Its total of 2440 matches txtSale9
            // recorded on screen after selecting index 2.
            Assert.Equal("\"\"\t\"XL800:XL800\"\t\"\"\t\"\"\t\"\"\t\"5\"\t\"2440\"", lines[19]);
        }

        [Fact]
        public void PrintDetail_ExportToAFolderThatCannotBeWrittenFails()
        {
            TestEnvironment env = new TestEnvironment("printfail");
            // A directory created at the export file's path makes writing that file fail. The
            // program is still expected to exit with 0 and to log the failure.
            Directory.CreateDirectory(env.File_("Export/print_totals.csv"));

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0), "btnFunction;btnFnPrintSum;btnFunction;btnTotalDataExport;btnReturn;btnReturn"));

            Assert.Contains("can not write the export file", env.Read("Log/Summary.log"));
        }

        [Fact]
        public void IndexPriceSetting_SavesThePricesToPriceXml()
        {
            TestEnvironment env = new TestEnvironment("index");

            // Start type 3 opens the index price screen directly. numCharge1_1 is recorded before
            // it is set to 77 and saved with OK.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(3), "?lstbSelectIndex;?numCharge1_1;#numCharge1_1=77;btnOK;btnCancel"));

            Assert.Equal("Index Print", env.Recorded()["lstbSelectIndex"]);
            // TrimEnd('.') strips a trailing decimal point the numeric field may show, so "20."
            // and "20" compare alike.
            Assert.Equal("20", env.Recorded()["numCharge1_1"].TrimEnd('.'));
            Assert.Contains("PRICESETTING_CHANGE=1", env.Read("Operation/OPERATION.ini"));
            // Loads the saved Price.xml back. The value 77 is expected in the first index setting,
            // print kind 1, price type 0.
            CPaymentMethodInfo saved = new CPaymentMethodInfo();
            saved.setXMLFileName(env.File_("Setting/Price.xml"));
            Assert.Equal("Index Print", saved.PRICEXML.m_VIndexPrintPriceSetting[0].m_VIndexKind[0]);
            Assert.Equal(77u, saved.PRICEXML.m_VIndexPrintPriceSetting[0].m_VIndexPrintKind[1].m_VIndexPrintPriceType[0].m_VDev_Print[0]);
        }

        [Fact]
        public void BasicPriceSetting_SavesAndShowsTheSavedValuesOnRestart()
        {
            TestEnvironment env = new TestEnvironment("basic");

            // The radio steps check those buttons rather than click them. '#numTaxPate=8' goes
            // through the NumericUpDown branch.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(4), "radDecimal_2;radSplit_1;#numTaxPate=8;btnOK;btnCancel"));

            Assert.Contains("PRICEBASICSETTING_CHANGE=1", env.Read("Operation/OPERATION.ini"));
            // The second run starts the same screen on the saved file and records the loaded
            // values. The tax shows three decimal places, as 8.000.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(4), "?numTaxPate;?radDecimal_2;?radSplit_1;btnCancel"));
            Assert.Equal(new[] { "numTaxPate=8.000", "radDecimal_2=checked", "radSplit_1=checked" }, File.ReadAllLines(env.File_("record.txt")));
        }

        [Fact]
        public void DecimalPoint_ShowsMoneyWithTheDecimalPlacesOfPriceXml()
        {
            TestEnvironment env = new TestEnvironment("decimal");
            // Price.xml is written before the run so that the program reads two decimal places
            // from it.
            env.SaveDecimalPointPosition(2);

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "?txtSale1;?txtShipNum1;btnFunction;btnFnPrintSum;#lstbSelectCh=0;?txtPrice1;btnFunction;btnTotalDataExport;btnReturn;btnReturn"));

            Dictionary<string, string> shown = env.Recorded();
            // With two decimal places the sample money figures are shown divided by 100: sale
            // 10165 becomes 101.65 and unit price 35 becomes 0.35. The count 122 is unchanged, and
            // the export's 455 becomes 4.55.
            Assert.Equal("101.65", shown["txtSale1"]);
            Assert.Equal("122", shown["txtShipNum1"]);
            Assert.Equal("0.35", shown["txtPrice1"]);
            Assert.Equal("\"1 Glossy 89\"\t\"Normal:L\"\t\"With Print\"\t\"Price 1\"\t\"0.35\"\t\"13\"\t\"4.55\"",
                File.ReadAllLines(env.File_("Export/print_totals.csv"), Encoding.Unicode)[1]);
        }
    }
}
