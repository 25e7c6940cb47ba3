namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// 共通の定数
    /// </summary>
    public static class StaticValue
    {
        /// <summary>潜像プリントの種類</summary>
        public const string LATENT_IMAGE = "LATENT_IMAGE";
    }
}
