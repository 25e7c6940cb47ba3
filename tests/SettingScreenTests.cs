/*
 * Checks the price-setting screens opened directly by start types 1 and 2. Edits made with '#'
 * steps must survive switching the list selection and be written to Price.xml by OK. SavedPrices
 * first requires the change flag in OPERATION.ini, then loads Price.xml and requires no load error
 * before its price tree is inspected. The media test then reruns the screen with a one-row
 * daily-total file to check which controls are hidden.
 */
using System.IO;
using System.Linq;
using Xunit;
using ZENROTIX.Controller.Common.XMLACC;
using ZENROTIX.Summary.Summary;

namespace Summary.Tests
{
    public class SettingScreenTests
    {
        private static PriceSetting SavedPrices(TestEnvironment env)
        {
            Assert.Contains("PRICESETTING_CHANGE=1", env.Read("Operation/OPERATION.ini"));
            CPaymentMethodInfo saved = new CPaymentMethodInfo();
            // setXMLFileName loads the file and returns an error code. The tree is read only after
            // NONE is returned.
            Assert.Equal(CPaymentMethodInfo.error.NONE, saved.setXMLFileName(env.File_("Setting/Price.xml")));
            return saved.PRICEXML;
        }

        [Fact]
        public void PrintPrice_KeepsEditsPerChannelAndSavesThemToPriceXml()
        {
            TestEnvironment env = new TestEnvironment("printprice");

            // numPrice1_2_2 is set to 61 on the first item, then item index 2 is shown and index 0
            // is selected again. The final record still reading 61 shows that the edit was kept
            // across the switch.
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(1),
                "?lstbSelectItem;?grpPrice3;#numPrice1_2_2=61;#lstbSelectItem=2;?grpPrice1;?grpPrice2;?numPrice1_1_1;#lstbSelectItem=0;?numPrice1_2_2;btnOK;btnCancel"));

            Assert.Equal(new[] { "lstbSelectItem=1 Glossy 89", "grpPrice3=Pocket:KG", "grpPrice1=XL550:XL550", "grpPrice2=(hidden)", "numPrice1_1_1=300", "numPrice1_2_2=61" },
                File.ReadAllLines(env.File_("record.txt")).Select(line => line.TrimEnd('.')));
            PriceSetting prices = SavedPrices(env);
            Assert.Equal(3, prices.m_VPrintPriceSetting.Count);
            Assert.Equal("1", prices.m_VPrintPriceSetting[0].m_VPrintChannel[0]);
            // In the saved tree, 61 lands in price type 1's re-order value of the first print
            // kind. The untouched development-print value stays 35.
            Assert.Equal(61u, prices.m_VPrintPriceSetting[0].m_VPrintKind[0].m_VIndexPrintPriceType[1].m_VRe_order[0]);
            Assert.Equal(35u, prices.m_VPrintPriceSetting[0].m_VPrintKind[0].m_VIndexPrintPriceType[0].m_VDev_Print[0]);
            Assert.Single(prices.m_VPrintPriceSetting[2].m_VPrintKind);
        }

        [Fact]
        public void InputMediaExtraPrice_SavesTheChangedPriceToPriceXml()
        {
            TestEnvironment env = new TestEnvironment("mediaprice");

            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(2),
                "?lstbSelectItem;?numPrice4_3_2;#numPrice4_3_2=55;#lstbSelectItem=1;?grpPrice2;btnOK;btnCancel"));

            Assert.Equal(new[] { "lstbSelectItem=135 Film", "numPrice4_3_2=33", "grpPrice2=(hidden)" },
                File.ReadAllLines(env.File_("record.txt")).Select(line => line.TrimEnd('.')));
            PriceSetting prices = SavedPrices(env);
            Assert.Equal("1", prices.m_VInputMediaAddPriceSetting[0].m_VInputMedia[0]);
            // Only the third value changed, from the recorded 33 to 55; 29 and 31 are kept as
            // loaded.
            Assert.Equal(new uint[] { 29, 31, 55 }, prices.m_VInputMediaAddPriceSetting[0].m_VInputMediaKind[3].m_VIndexPrintPriceType[1].m_VPrice);
            Assert.Single(prices.m_VInputMediaAddPriceSetting[1].m_VInputMediaKind);

            File.WriteAllText(env.File_("PrintOnly.csv"), "1\t\t\t\t\t\t\t\t\t\t\t\n\n\t1\tGlossy\t1\t1\tL\t30\t2\t2\t60\t\t\nEOL\n");
            // record.txt is deleted so that the next comparison sees only this run's lines.
            File.Delete(env.File_("record.txt"));
            Assert.Equal(0, env.Run("Summary.Tests.exe", "/F=" + env.StartFile(2, "PrintOnly.csv"), "?btnOK;?grpPrice1;btnCancel"));
            // With the one-row file, both OK and the first price group are expected to be hidden.
            Assert.Equal(new[] { "btnOK=(hidden)", "grpPrice1=(hidden)" }, File.ReadAllLines(env.File_("record.txt")));
        }
    }
}
