/*
 * Base types for summary detail outputs: an empty selection base, and an abstract detail type
 * whose subclasses implement save and can use a name lookup over an attached list.
 */
namespace ZENROTIX.Summary.Summary
{
    class CSelectionBase
    {
        public CSelectionBase()
        {
        }
    }

    abstract class CSummaryDetail : CSelectionBase
    {
        protected CSummaryDetail()
        {
        }

        public abstract void save(string fileName);

        /// <summary>
        /// 名称リスト（S）で2列目が key の最初の項目の名称（無い時は""）
        /// </summary>
        protected static string findName(CSummaryList nameList, string key)
        {
            System.Collections.Generic.List<CSummaryItem> found;
            CSummaryItemExtraction extraction = new CSummaryItemExtraction();
            extraction.setItem(nameList.ListSumaryItem);
            extraction.findItem(2, key, out found);
            // found[0] is the row that matched, since findItem starts adding only at a match. Item
            // index 2 is the column right after the one searched.
            return (found.Count != 0) ? found[0][2] : "";
        }
    }

}
