// Stand-in for the controller maker's price-XML library (ZENROTIX.Controller.Common.XMLACC):
// the price model behind Price.xml, with only the members this program uses. Price.xml is
// written and read with the framework's XmlSerializer.
using System.Collections.Generic;

namespace ZENROTIX.Controller.Common.XMLACC
{
    /// <summary>Price.xml root.</summary>
    public class PriceSetting
    {
        public StandardPriceSetting m_FStandardPriceSetting = new StandardPriceSetting();
        public List<IndexPrintPriceSetting> m_VIndexPrintPriceSetting = new List<IndexPrintPriceSetting>();
        public List<PrintPriceSetting> m_VPrintPriceSetting = new List<PrintPriceSetting>();
        public List<InputMediaAddPriceSetting> m_VInputMediaAddPriceSetting = new List<InputMediaAddPriceSetting>();
    }

    /// <summary>Basic price and tax settings.</summary>
    public class StandardPriceSetting
    {
        public uint m_FTaxRate;
        public uint m_FFractions;
        public uint m_FDecimalPointPosition;
        public uint m_FGroupingSymbol;
        public uint m_FPricingSheets;
        public uint m_FTaxProcessing;
    }

    /// <summary>Index print prices of one index kind.</summary>
    public class IndexPrintPriceSetting
    {
        public List<string> m_VIndexKind = new List<string>();
        public List<IndexPrintKind> m_VIndexPrintKind = new List<IndexPrintKind>();
    }

    /// <summary>Print prices of one channel, per print kind.</summary>
    public class PrintPriceSetting
    {
        public List<string> m_VPrintChannel = new List<string>();
        public List<IndexPrintKind> m_VPrintKind = new List<IndexPrintKind>();
    }

    /// <summary>Extra prices of one input media, per film size.</summary>
    public class InputMediaAddPriceSetting
    {
        public List<string> m_VInputMedia = new List<string>();
        public List<IndexPrintKind> m_VInputMediaKind = new List<IndexPrintKind>();
    }

    /// <summary>Prices of one index print size.</summary>
    public class IndexPrintKind
    {
        public uint m_FIndexPrintKindNo;
        public List<IndexPrintPriceType> m_VIndexPrintPriceType = new List<IndexPrintPriceType>();
    }

    /// <summary>Prices of one price kind.</summary>
    public class IndexPrintPriceType
    {
        public uint m_FPriceKindNo;
        public List<uint> m_VPrice = new List<uint>();
        public List<uint> m_VDev_Print = new List<uint>();
        public List<uint> m_VRe_order = new List<uint>();
    }
}
