using System.IO;
using System.Windows.Forms;
using Xunit;
using ZENROTIX.Summary.Summary;

namespace Summary.Tests
{
    public class StartTests
    {
        private static string Text(Control form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void SummaryScreen_ShowsFiguresOfTheDailyTotalFile()
        {
            TestEnvironment env = new TestEnvironment("summary");
            CMSGINIFile.InitializeMessage(env.File_("Language/Common/MSG_ENGLISH.ini"));
            Assert.Equal(CTotalCSV.error.OK, CSingleton.CTotalCSVInstance.readCSV(env.File_("DailyTotal.csv")));

            frmBase form = new CChildFormControl().getNextWindow(null, frmBase.keyBtnNumber.OK);
            Assert.IsType<frmSummaryM506000>(form);
            form.Show();
            try
            {
                Assert.Equal("111", Text(form, "txtShipNum1"));
                Assert.Equal("130", Text(form, "txtDisposeNum1"));
                Assert.Equal("5845", Text(form, "txtSale1"));
                Assert.Equal("76", Text(form, "txtDisposeNum2"));
                Assert.Equal("2108", Text(form, "txtSale2"));
                Assert.Equal("6", Text(form, "txtDisposeNum3"));
                Assert.Equal("1000", Text(form, "txtSale3"));
                Assert.Equal("3", Text(form, "txtCopyPrintOrder"));
                Assert.Equal("25000", Text(form, "txtTotalSale"));
                Assert.Equal("2000", Text(form, "txtTax"));
                Assert.Equal("2", Text(form, "txtFilmNum1"));
                ListView prints = (ListView)form.Controls.Find("lstvPrintSum", true)[0];
                Assert.Equal("1 Glossy 89", prints.Items[0].Text);
                Assert.Equal("Normal L", prints.Items[1].Text);
                Assert.Equal("990", prints.Items[1].SubItems[3].Text);
                Assert.Equal(10, prints.Items.Count);
            }
            finally
            {
                form.Dispose();
            }
        }

        [Fact]
        public void Start_ReadsParametersAndWritesSettingsAtExit()
        {
            TestEnvironment env = new TestEnvironment("start");
            string start = env.StartFile(0);

            Assert.Equal(0, TestEnvironment.Run("Summary.Tests.exe", "/M=1 /L=ENGLISH /P=130 /F=" + start));

            string log = env.Log();
            Assert.Contains("startup mode = controllerMode", log);
            Assert.Contains("Language = ENGLISH", log);
            Assert.Contains("passwordLevel = owner", log);
            Assert.Contains("DAILYTOTAL_FILE = " + env.File_("DailyTotal.csv"), log);
            Assert.Contains("CH_NO = 2", log);
            Assert.Contains("finish log", log);
            string operation = File.ReadAllText(env.File_("Operation/OPERATION.ini"));
            Assert.Contains("DAILYTOTAL_DELETE=0", operation);
            Assert.Contains("CSV_READ_ERROR=0", operation);
            Assert.Contains("PRICEBASICSETTING_CHANGE=0", operation);
            Assert.Contains("COMBBOX_INDEX_M506000=0", File.ReadAllText(env.File_("Setting/SUMMARY_SETTING_INFO.ini")));
            Assert.True(File.Exists(env.File_("Setting/Price.xml")));
        }

        [Fact]
        public void Start_WithoutDailyTotalFile_ShowsMessageAndEnds()
        {
            TestEnvironment env = new TestEnvironment("missing");
            string start = env.StartFile(0, "Missing.csv");

            Assert.Equal(0, TestEnvironment.Run("Summary.exe", "/F=" + start));

            Assert.Contains("TOTAL_FILE doesn't exist.", env.Log());
            Assert.False(File.Exists(env.File_("Operation/OPERATION.ini")));
        }
    }
}
