namespace ZENROTIX.Summary.Summary
{
    class CSelectionBase
    {
        public CSelectionBase()
        {
        }
    }

    /// <summary>
    /// Detail views must write their own content to a file through save.
    /// </summary>
    abstract class CSummaryDetail : CSelectionBase
    {
        protected CSummaryDetail()
        {
        }

        public abstract void save(string fileName);
    }

}
