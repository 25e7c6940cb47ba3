/*
 * Drives the summary program's data classes directly, without any screen: the tab-separated totals
 * reader, the message INI loader, the text box and delimiter helper, the INI reader and writer,
 * and the Price.xml save and load. Each test writes its input to a file from TempFile, calls the
 * class under test and checks the values it parsed or wrote back. The Price.xml test also passes
 * the loaded model to CBasicPriceSetting, so saving, loading and the price accessors are checked
 * against the same numbers.
 */
using System.IO;
using System.Text;
using Xunit;
using ZENROTIX.Controller.Common.XMLACC;
using ZENROTIX.Summary.Summary;

namespace Summary.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Returns a path in a shared summary-tests temp folder and deletes any file left there by
        /// an earlier run, so each test starts with the file absent; the missing-file check depends
        /// on this.
        /// </summary>
        private static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "summary-tests");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, name);
            File.Delete(path);
            return path;
        }

        [Fact]
        public void ReadCSV_ReadsSectionsAndFillsGroupingCellsDown()
        {
            string path = TempFile("daily.csv");
            // UTF-16 input: marker 1 opens the print section, whose row "\t\t\tP" leaves its first
            // two cells blank. Marker 2 has only a blank line before EOL, there is no marker 3,
            // and S1 holds one row.
            File.WriteAllText(path, string.Join("\r\n", new[] {
                "1", "\tCH\tname", "\t1\tCH1\t\t1\t1\t1\t1\t2\t100\t200\t", "\t\t\tP", "2", "", "EOL", "S1", "\t1\tFilm", "EOL" }), Encoding.Unicode);
            CTotalCSV csv = new CTotalCSV();

            Assert.Equal(CTotalCSV.error.OK, csv.readCSV(path));
            // Two rows are expected from section 1. Row 1 shows the blank cells filled down from
            // the row above ("1" and "CH1") next to its own "P".
            Assert.Equal(2, csv.CPrintList_1.getListSize());
            Assert.Equal("1", csv.CPrintList_1[1][1]);
            Assert.Equal("CH1", csv.CPrintList_1[1][2]);
            Assert.Equal("P", csv.CPrintList_1[1][3]);
            // A section with no data rows, or no marker at all, leaves its list empty rather than
            // failing the read.
            Assert.Equal(0, csv.CIndexList_2.getListSize());
            Assert.Equal(0, csv.CMediaList_3.getListSize());
            Assert.Equal(1, csv.inputMediaList_s1.getListSize());
            Assert.Equal("Film", csv.inputMediaList_s1[0][2]);
        }

        [Fact]
        public void ReadCSV_RejectsUnknownMarkerAndMissingFile()
        {
            string path = TempFile("bad.csv");
            // "X" is not a known section marker, so the whole read reports BadFormat.
            File.WriteAllText(path, "1\t\t\t\t\t\t\t\t\t\t\nX\nEOL\n");

            Assert.Equal(CTotalCSV.error.BadFormat, new CTotalCSV().readCSV(path));
            // TempFile has just deleted missing.csv, so this read reports FileError.
            Assert.Equal(CTotalCSV.error.FileError, new CTotalCSV().readCSV(TempFile("missing.csv")));
        }

        [Fact]
        public void MessageFile_SkipsBlankCommentAndSectionLines()
        {
            string path = TempFile("MSG_TEST.ini");
            // The blank line, the ';' comment and both [..] section lines must be skipped. Key
            // 2108 must come back without its surrounding quotes.
            File.WriteAllText(path, "[MESSAGE]\r\n\r\n; texts\r\n[MORE]\r\n2108=\"Print Price Setting\"\r\n");

            CMSGINIFile.InitializeMessage(path);
            Assert.Equal("Print Price Setting", CMSGINIFile.getMessage(2108));
        }

        [Fact]
        public void TextBoxEx_RaisesTextChangedAndItsDelimiterDeleteKeepsShortLines()
        {
            TextBoxEx box = new TextBoxEx();
            string seen = null;
            box.TextChanged += delegate { seen = box.Text; };
            box.Text = "12";
            Assert.Equal("12", seen);

            string text = "123-45\r\n\r\n678";
            // "123-45" loses its "-", while the empty line and "678" pass through unchanged. Every
            // line, the last included, ends with "\r\n" in the result.
            new CInsertDelimiter().DeleteDelimiter(ref text, "-", 3);
            Assert.Equal("12345\r\n\r\n678\r\n", text);
        }

        [Fact]
        public void Ini_WritesAndReadsBackWithDefaults()
        {
            string path = TempFile("test.ini");
            CIni ini = new CIni();
            ini.cIni(path);

            // With no default given, a key that is not in the file reads as "".
            Assert.Equal("", ini.GetIniString("STATE", "START_TYPE"));
            ini.SetIniString("STATE", "START_TYPE", "3");
            ini.SetIniString("FILEPATH", "EXPORT", "/tmp");
            ini.SetIniString("STATE", "CH_NO", "2");
            // Writing START_TYPE again replaces its earlier value of 3 instead of adding a second
            // entry.
            ini.SetIniString("STATE", "START_TYPE", "4");
            ini.Close();

            // The values are read through a new CIni on the same path, so they must be in the file
            // once Close returns.
            CIni read = new CIni();
            read.cIni(path);
            Assert.Equal("4", read.GetIniString("STATE", "START_TYPE"));
            Assert.Equal("2", read.GetIniString("STATE", "CH_NO"));
            Assert.Equal("/tmp", read.GetIniString("FILEPATH", "EXPORT"));
            // CH_NO exists only under STATE, so the lookup under FILEPATH falls back to the given
            // default "-1". Lookups are per section.
            Assert.Equal("-1", read.GetIniString("FILEPATH", "CH_NO", "-1"));
        }

        [Fact]
        public void PriceXml_SavesAndLoadsBack()
        {
            string path = TempFile("Price.xml");
            CPaymentMethodInfo info = new CPaymentMethodInfo();
            // The result is not checked here because the file is absent. The call sets the path
            // that getPriceXMLFileName returns for saveXML.
            info.setXMLFileName(path);
            info.PRICEXML.m_FStandardPriceSetting.m_FTaxRate = 8000;
            info.PRICEXML.m_FStandardPriceSetting.m_FDecimalPointPosition = 2;
            info.PRICEXML.m_FStandardPriceSetting.m_FGroupingSymbol = 1;
            IndexPrintPriceSetting index = new IndexPrintPriceSetting();
            index.m_VIndexKind.Add("Index A");
            IndexPrintKind kind = new IndexPrintKind();
            kind.m_FIndexPrintKindNo = 3;
            IndexPrintPriceType type = new IndexPrintPriceType();
            type.m_VRe_order.Add(120);
            kind.m_VIndexPrintPriceType.Add(type);
            index.m_VIndexPrintKind.Add(kind);
            info.PRICEXML.m_VIndexPrintPriceSetting.Add(index);
            Assert.Equal(CPaymentMethodInfo.error.ERROR_OK, info.saveXML(info.getPriceXMLFileName()));

            CPaymentMethodInfo loaded = new CPaymentMethodInfo();
            // On an existing file, setXMLFileName returns NONE and loads its contents into
            // PRICEXML.
            Assert.Equal(CPaymentMethodInfo.error.NONE, loaded.setXMLFileName(path));
            Assert.Equal(8000u, loaded.PRICEXML.m_FStandardPriceSetting.m_FTaxRate);
            Assert.Equal("Index A", loaded.PRICEXML.m_VIndexPrintPriceSetting[0].m_VIndexKind[0]);
            Assert.Equal(3u, loaded.PRICEXML.m_VIndexPrintPriceSetting[0].m_VIndexPrintKind[0].m_FIndexPrintKindNo);
            Assert.Equal(120u, loaded.PRICEXML.m_VIndexPrintPriceSetting[0].m_VIndexPrintKind[0].m_VIndexPrintPriceType[0].m_VRe_order[0]);
            CBasicPriceSetting basic = new CBasicPriceSetting();
            basic.setPRICEXML(loaded.PRICEXML);
            // m_FDecimalPointPosition 2 reads back as 2, and m_FGroupingSymbol 1 maps to
            // GROUP_SEPARATOR.PERIOD.
            Assert.Equal(2, basic.getPositionOfDecimalPoint());
            Assert.Equal(CBasicPriceSetting.GROUP_SEPARATOR.PERIOD, basic.getGroupSeparator());
        }
    }
}
