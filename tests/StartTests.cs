/*
 * Checks startup and the summary screen. It reads the sample daily-total figures and logs the
 * command-line options and start-file values. It checks which settings files are written at exit,
 * the fallback to English when LanguagePath is missing, page keys on an empty list, and ending
 * early without a daily-total file. Every run uses Summary.Tests.exe with steps except the
 * missing-file case. That case runs Summary.exe with no steps, since it expects no screen to wait
 * for.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace Summary.Tests
{
    public class StartTests
    {
        [Fact]
        public void SummaryScreen_ShowsFiguresOfTheDailyTotalFile()
        {
            TestEnvironment env = new TestEnvironment("summary");

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "?txtShipNum1;?txtDisposeNum1;?txtSale1;?txtDisposeNum2;?txtSale2;?txtDisposeNum3;?txtSale3;?txtDisposeNum5;?txtSale5;"
                + "?txtCopyPrintOrder;?txtTotalSale;?txtTax;?txtFilmNum8;?lstvPrintSum;?lstvMediaSum;?lstvWriteTypeSum;btnReturn"));

            Dictionary<string, string> shown = env.Recorded();
            Assert.Equal("122", shown["txtShipNum1"]);
            Assert.Equal("150", shown["txtDisposeNum1"]);
            Assert.Equal("10165", shown["txtSale1"]);
            Assert.Equal("76", shown["txtDisposeNum2"]);
            Assert.Equal("2108", shown["txtSale2"]);
            Assert.Equal("6", shown["txtDisposeNum3"]);
            Assert.Equal("1000", shown["txtSale3"]);
            Assert.Equal("60", shown["txtDisposeNum5"]);
            Assert.Equal("1202", shown["txtSale5"]);
            Assert.Equal("3", shown["txtCopyPrintOrder"]);
            Assert.Equal("25000", shown["txtTotalSale"]);
            Assert.Equal("2000", shown["txtTax"]);
            Assert.Equal("9", shown["txtFilmNum8"]);
            // List views record cells joined by '|' and rows by '/'. A heading row with empty
            // cells therefore ends in '|||', and the rows after it carry count and amount cells.
            Assert.StartsWith("1 Glossy 89|||/Normal L|28|32|990/Mini 2L|32|36|1290/", shown["lstvPrintSum"]);
            Assert.StartsWith("1-CD-R||/  Basic Charge|9|320/", shown["lstvMediaSum"]);
            Assert.Equal("CD-R||/    Written|4|4/    Disposed|1|1/DVD-R||/    Written|2|2/    Disposed|0|0", shown["lstvWriteTypeSum"]);
        }

        [Fact]
        public void Start_ReadsParametersAndWritesSettingsAtExit()
        {
            TestEnvironment env = new TestEnvironment("start");

            // /M=1 is expected to log controllerMode and /P=130 the owner level. CH_NO = 2 comes
            // from START.ini.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/M=1 /L=ENGLISH /P=130 /F=" + env.StartFile(0), "btnReturn"));

            string log = env.Read("Log/Summary.log");
            Assert.Contains("startup mode = controllerMode", log);
            Assert.Contains("Language = ENGLISH", log);
            Assert.Contains("passwordLevel = owner", log);
            Assert.Contains("DAILYTOTAL_FILE = " + env.File_("DailyTotal.csv"), log);
            Assert.Contains("CH_NO = 2", log);
            Assert.Contains("finish log", log);
            string operation = env.Read("Operation/OPERATION.ini");
            // With only btnReturn as a step, exit still writes OPERATION.ini with each checked
            // flag at 0, the setting ini with combo index 0, and Price.xml.
            Assert.Contains("DAILYTOTAL_DELETE=0", operation);
            Assert.Contains("CSV_READ_ERROR=0", operation);
            Assert.Contains("PRICEBASICSETTING_CHANGE=0", operation);
            Assert.Contains("COMBBOX_INDEX_M506000=0", env.Read("Setting/SUMMARY_SETTING_INFO.ini"));
            Assert.True(File.Exists(env.File_("Setting/Price.xml")));
        }

        [Fact]
        public void Start_WithABareOptionAndNoLanguagePath_KeepsDefaultsAndEnglish()
        {
            TestEnvironment env = new TestEnvironment("bare");
            // Removes LanguagePath from the installed registry key. A bare /M is then expected to
            // give unitStartUpMode, and English is used even though /L=JAPANESE is given.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Zenrotixkoki\\EZ Controller\\InstallInfo", true))
            {
                key.DeleteValue("LanguagePath");
            }

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/M /L=JAPANESE /F=" + env.StartFile(0), "btnReturn"));

            string log = env.Read("Log/Summary.log");
            Assert.Contains("startup mode = unitStartUpMode", log);
            Assert.Contains("Language = ENGLISH", log);
        }

        [Fact]
        public void SummaryScreen_PageKeysOnAnEmptyListKeepTheScreen()
        {
            TestEnvironment env = new TestEnvironment("pagekeys");
            // With this one-row print file the media list is expected to be empty.
            File.WriteAllText(env.File_("PrintOnly.csv"), "1\t\t\t\t\t\t\t\t\t\t\t\n\n\t1\tGlossy\t1\t1\tL\t30\t2\t2\t60\t\t\nEOL\n");

            // The '!' steps send the key-down message (0x100) for PageDown and PageUp straight to
            // the list's WndProc. The test passes if the list stays empty and the program still
            // reaches btnReturn and exits with 0.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0, "PrintOnly.csv"), "!lstvMediaSum=PageDown;!lstvMediaSum=PageUp;?lstvMediaSum;btnReturn"));

            Assert.Equal("lstvMediaSum=", env.Read("record.txt").Trim());
        }

        [Fact]
        public void Start_WithoutDailyTotalFile_ShowsMessageAndEnds()
        {
            TestEnvironment env = new TestEnvironment("missing");

            Assert.Equal(0, env.Run("Summary.exe", "/F=" + env.StartFile(0, "Missing.csv")));

            Assert.Contains("TOTAL_FILE doesn't exist.", env.Read("Log/Summary.log"));
            // A missing OPERATION.ini shows that the program ended before its exit-time writes.
            Assert.False(File.Exists(env.File_("Operation/OPERATION.ini")));
        }
    }
}
