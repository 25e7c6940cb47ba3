/*
 * Runs the summary program end to end through TestEnvironment and checks what its detail screens
 * show. Each test prepares a folder and runs the program with a start file and a script of steps
 * separated by ';'. A bare name clicks that control, "?name" records the control's text to
 * record.txt as "name=value", and "#name=n" changes that list's selection. List-view rows are
 * recorded joined by '/' with cells joined by '|': name, unit price, count, sales. Hidden controls
 * record "(hidden)", and every run must exit with 0.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Summary.Tests
{
    public class DetailScreenTests
    {
        /// <summary>Sums a column of the rows recorded from a list view.</summary>
        private static long Sum(string rows, int column)
        {
            // Group header rows such as "240 Index|||" have empty value cells and are skipped. For
            // example, column 3 of "A|10|1|10/B|||/C|11|2|22" sums to 32.
            return rows.Split('/').Select(row => row.Split('|')[column]).Where(cell => cell != "").Sum(cell => long.Parse(cell));
        }

        [Fact]
        public void MediaAdd_ShowsThePricesOfTheSelectedInputMedia()
        {
            TestEnvironment env = new TestEnvironment("mediaadd");

            // Opens the input-media screen, records it, switches to entry 1 and records again. The
            // two returns leave the detail screen and then the program.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnInputMediaSum;?lstbSelectItem;?lstvDetails;#lstbSelectItem=1;?lstbSelectItem;?lstvDetails;btnReturn;btnReturn"));

            string[] shown = File.ReadAllLines(env.File_("record.txt"));
            Assert.Equal("lstbSelectItem=135 Film", shown[0]);
            // On 135 Film, each row name starts with the film size, and sales is unit price times
            // count (12 × 3 = 36).
            Assert.StartsWith("lstvDetails=135 A Price 1|10|1|10/135 A Price 2|11|2|22/135 B Price 1|12|3|36/", shown[1]);
            Assert.EndsWith("/240 C Price 2|33|3|99", shown[1]);
            Assert.Equal("lstbSelectItem=SD Card", shown[2]);
            // SD Card rows carry no film-size prefix but follow the same price times count rule.
            Assert.Equal("lstvDetails=A Price 1|10|1|10/A Price 2|11|2|22/B Price 1|12|3|36/B Price 2|13|1|13/C Price 1|14|2|28/C Price 2|15|3|45", shown[3]);
        }

        [Fact]
        public void MediaSave_ShowsTheChargeGroupsOfTheSelectedService()
        {
            TestEnvironment env = new TestEnvironment("mediasave");

            // Entry 2 is selected here, and the label recorded next shows it as "2  DVD".
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnJpgSaveSum;?lstbSelectItem;?lstvDetails;#lstbSelectItem=2;?lstbSelectItem;?lstvDetails;btnReturn;btnReturn"));

            string[] shown = File.ReadAllLines(env.File_("record.txt"));
            Assert.Equal("lstbSelectItem=1  CD-R", shown[0]);
            // Each charge group is a row with empty value cells, followed by its indented price
            // rows, for example 110 × 2 = 220.
            Assert.Equal("lstvDetails=Basic Charge|||/    Price 1|100|1|100/    Price 2|110|2|220/Media Charge|||/    Price 1|120|1|120/    Price 2|130|2|260/"
                + "Image Charge|||/    Price 1|140|1|140/    Price 2|150|2|300", shown[1]);
            Assert.Equal("lstbSelectItem=2  DVD", shown[2]);
            Assert.EndsWith("/PC|||/    Price 1|160|1|160/    Price 2|170|2|340/DVD Video|||/    Price 1|180|1|180/    Price 2|190|2|380", shown[3]);
        }

        [Fact]
        public void MediaSave_ExportsEveryServiceWithTheDecimalPlacesOfPriceXml()
        {
            TestEnvironment env = new TestEnvironment("mediasaveexport");
            // Sets Price.xml to two decimal places before the run, so exported prices are scaled
            // while counts are not.
            env.SaveDecimalPointPosition(2);

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnJpgSaveSum;?lstbSelectItem;?btnFunction;btnFunction;btnTotalDataExport;btnReturn;btnReturn"));

            // The second recorded line shows the function button is visible on this screen, unlike
            // in the empty-section run below.
            Assert.Equal("btnFunction=Function", File.ReadAllText(env.File_("record.txt")).Split('\n')[1]);
            // The export is UTF-16, tab-separated, with every cell quoted. It is written for every
            // service, including "1  Video CD", not just the selected one.
            string[] lines = File.ReadAllLines(env.File_("Export/jpeg_save_totals.csv"), Encoding.Unicode);
            Assert.Equal("\"\"\t\"\"\t\"Unit Price\"\t\"Shipped\"\t\"Sales\"", lines[0]);
            Assert.Equal("\"1  CD-R\"\t\"Basic Charge\"\t\"\"\t\"\"\t\"\"", lines[1]);
            Assert.Equal("\"\"\t\"    Price 2\"\t\"1.10\"\t\"2\"\t\"2.20\"", lines[3]);
            Assert.Equal("\"1  Video CD\"\t\"Basic Charge\"\t\"\"\t\"\"\t\"\"", lines[10]);
            // The last row is 190 × 2 = 380, shown as "1.90" and "3.80".
            Assert.Equal("\"\"\t\"    Price 2\"\t\"1.90\"\t\"2\"\t\"3.80\"", lines.Last());
        }

        [Fact]
        public void IndexAndMediaCopy_SumOverTheItemsToTheSummaryTotals()
        {
            TestEnvironment env = new TestEnvironment("indexcopy");

            // The six summary fields are recorded first, so the detail totals can be checked
            // against them.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "?txtDisposeNum2;?txtSale2;?txtDisposeNum3;?txtSale3;?txtDisposeNum4;?txtSale4;"
                + "btnFunction;btnFnIndexSum;?lstvDetails;#lstbSelectItem=1;?lstvDetails;btnReturn;"
                + "btnFunction;btnFnMediaCopySum;?lstvDetails;#lstbSelectItem=1;?lstvDetails;btnReturn;btnReturn"));

            string[] shown = File.ReadAllLines(env.File_("record.txt"));
            Dictionary<string, string> summary = shown.Take(6).ToDictionary(line => line.Split('=')[0], line => line.Split('=')[1]);
            // Substring(12) drops the "lstvDetails=" prefix from each recorded list.
            string[] index = { shown[6].Substring(12), shown[7].Substring(12) };
            string[] copy = { shown[8].Substring(12), shown[9].Substring(12) };
            // The "240 Index" group appears only under entry 0, so the sums must cover both
            // entries to reach the summary total.
            Assert.Contains("/240 Index|||/", index[0]);
            Assert.DoesNotContain("240 Index", index[1]);
            Assert.Equal(long.Parse(summary["txtDisposeNum2"]), index.Sum(rows => Sum(rows, 2)));
            Assert.Equal(long.Parse(summary["txtSale2"]), index.Sum(rows => Sum(rows, 3)));
            // In media copy, the first row of each entry adds up to field 3 and the second row to
            // field 4.
            Assert.Equal(long.Parse(summary["txtDisposeNum3"]), copy.Sum(rows => long.Parse(rows.Split('/')[0].Split('|')[2])));
            Assert.Equal(long.Parse(summary["txtSale3"]), copy.Sum(rows => long.Parse(rows.Split('/')[0].Split('|')[3])));
            Assert.Equal(long.Parse(summary["txtDisposeNum4"]), copy.Sum(rows => long.Parse(rows.Split('/')[1].Split('|')[2])));
            Assert.Equal(long.Parse(summary["txtSale4"]), copy.Sum(rows => long.Parse(rows.Split('/')[1].Split('|')[3])));
        }

        [Fact]
        public void DetailScreens_ShowZeroAfterDeleteAndNoListOrFunctionForAnEmptySection()
        {
            TestEnvironment env = new TestEnvironment("emptydetail");
            // This file has data only in section 1, so the other detail sections are empty in the
            // second run.
            File.WriteAllText(env.File_("PrintOnly.csv"), "1\t\t\t\t\t\t\t\t\t\t\t\n\n\t1\tGlossy\t1\t1\tL\t30\t2\t2\t60\t\t\nEOL\n");

            // Deletes the totals (confirmed with btnYes) and then opens the index screen. Its rows
            // keep their unit prices but show 0 count and 0 sales.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnDeleteSum;btnYes;btnFunction;btnFnIndexSum;?lstvDetails;btnReturn;btnReturn"));
            Assert.StartsWith("lstvDetails=135 Index|||/    With Print Price 1|20|0|0/    With Print Price 2|21|0|0/", File.ReadAllText(env.File_("record.txt")));

            // Removes the first run's record so the second run's eight lines are the whole file.
            File.Delete(env.File_("record.txt"));
            string steps = "";
            foreach (string button in new[] { "btnFnInputMediaSum", "btnFnJpgSaveSum", "btnFnIndexSum", "btnFnMediaCopySum" })
            {
                steps += "btnFunction;" + button + ";?lstbSelectItem;?btnFunction;btnReturn;";
            }
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0, "PrintOnly.csv"), steps + "btnReturn"));
            // Each of the four screens must hide both its item list and its function button when
            // its section is empty.
            Assert.Equal(Enumerable.Repeat(new[] { "lstbSelectItem=(hidden)", "btnFunction=(hidden)" }, 4).SelectMany(pair => pair), File.ReadAllLines(env.File_("record.txt")));
        }
    }
}
