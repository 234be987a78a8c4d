namespace IXROREL.IFutureTrade.Models.Trade
{
    /// <summary>
    /// Language entry. ToString returns NativeName, so lists show each language in its own script.
    /// </summary>
    public class RspLanguageField : RspErrBase
    {
        /// <summary>
        /// 语言名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 语言原生名称
        /// </summary>
        public string NativeName { get; set; }

        /// <summary>
        /// 语言显示名称
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 语言英文名称
        /// </summary>
        public string EnglishName { get; set; }

        /// <summary>
        /// Returns null when NativeName is not set.
        /// </summary>
        public override string ToString()
        {
            return NativeName;
        }
    }
}
