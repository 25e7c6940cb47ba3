/*
 * Checks the two total-counter screens reached from the summary's function menu. Figures come from
 * TotalCount.csv and TotalCount2.csv, write-type rows are matched by id, and channels are added
 * together. Reset zeroes the figures and sets TOTALCOUNT_DELETE, and export writes the shown
 * figures to a UTF-16 file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Summary.Tests
{
    public class TotalCounterTests
    {
        [Fact]
        public void TotalCounter_ShowsFiguresOfTheTotalCountFiles()
        {
            TestEnvironment env = new TestEnvironment("counter");

            // The second screen opens after returning from the first. grpPaperTotal_txt3 is
            // recorded on both, so the record list holds 3672 then 1319 in order. btnFunction is
            // recorded as hidden on the second screen.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnTotalCounter;?grpPaperTotal_txt0;?grpPaperTotal_txt1;?grpPaperTotal_txt3;?grpFilmDevelopmentNum_txt7;?listvTotalWriteType;btnReturn;"
                + "btnFunction;btnFnTotalCounter2;?grpPaperTotal_txt3;?btnFunction;btnReturn;btnReturn"));

            string[] shown = File.ReadAllLines(env.File_("record.txt"));
            Assert.Equal(new[] {
                "grpPaperTotal_txt0=2012", "grpPaperTotal_txt1=1520", "grpPaperTotal_txt3=3672", "grpFilmDevelopmentNum_txt7=180",
                "listvTotalWriteType=CD-R|/Written|80/Disposed|20/DVD-R|/Written|40/Disposed|0",
                "grpPaperTotal_txt3=1319", "btnFunction=(hidden)" }, shown);
        }

        [Fact]
        public void TotalCounter_FindsWriteTypesByIdAndAddsChannelsSharingAColumn()
        {
            TestEnvironment env = new TestEnvironment("counterids");
            // The edits move the DVD-R rows to id 3 and change the Glossy 89 row's fourth field
            // from 1 to 4. The write-type list is still expected unchanged, and channel 1 is
            // expected to read 488, 492 and 496.
            File.WriteAllText(env.File_("TotalCount.csv"), env.Read("TotalCount.csv")
                .Replace("\t2\t\t40\t40\t", "\t3\t\t40\t40\t").Replace("\t2\t\t0\t0\t", "\t3\t\t0\t0\t").Replace("\t2\tDVD-R", "\t3\tDVD-R")
                .Replace("\t1\tGlossy 89\t1\t1\tL\t35\t241\t", "\t1\tGlossy 89\t1\t4\tL\t35\t241\t"));

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnTotalCounter;?listvTotalWriteType;?lstvTotalDetails_PrintCh;btnReturn;btnReturn"));

            Dictionary<string, string> shown = env.Recorded();
            Assert.Equal("CD-R|/Written|80/Disposed|20/DVD-R|/Written|40/Disposed|0", shown["listvTotalWriteType"]);
            Assert.StartsWith("1 Glossy 89|488|492|496/", shown["lstvTotalDetails_PrintCh"]);
        }

        [Fact]
        public void Reset_ZeroesTheFiguresAndIsSavedAtExit()
        {
            TestEnvironment env = new TestEnvironment("reset");

            // Reset is reached through the counter screen's own function menu. The zeroes are
            // checked on screen, and the flag is checked in OPERATION.ini after exit.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnTotalCounter;btnFunction;btnReset;?grpPaperTotal_txt0;?listvTotalWriteType;btnReturn;btnReturn"));

            Dictionary<string, string> shown = env.Recorded();
            Assert.Equal("0", shown["grpPaperTotal_txt0"]);
            Assert.Equal("CD-R|/Written|0/Disposed|0/DVD-R|/Written|0/Disposed|0", shown["listvTotalWriteType"]);
            Assert.Contains("TOTALCOUNT_DELETE=1", env.Read("Operation/OPERATION.ini"));
        }

        [Fact]
        public void Export_WritesTheFiguresShown()
        {
            TestEnvironment env = new TestEnvironment("export");

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(0),
                "btnFunction;btnFnTotalCounter;btnFunction;btnTotalDataExport;?grpPaperTotal_txt0;btnReturn;btnReturn"));

            // The first line is the quoted group title. Data rows start with an empty quoted cell,
            // then the label and the figures, tab separated.
            string[] lines = File.ReadAllLines(env.File_("Export/total_counter.csv"), Encoding.Unicode);
            Assert.Equal("\"Paper Total\"", lines[0]);
            Assert.Equal("\"\"\t\"Prints\"\t\"2012\"", lines[1]);
            Assert.Contains("\"\"\t\"1 Glossy 89\"\t\"488\"\t\"492\"\t\"496\"", lines);
        }
    }
}
