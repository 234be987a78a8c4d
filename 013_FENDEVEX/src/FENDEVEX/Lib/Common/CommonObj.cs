namespace FENDEVEX.Lib.Common
{
    /// <summary>Values the quotation sheets share.</summary>
    public static class CommonObj
    {
        /// <summary>Quote batches since the last depth update; the quotation grid resets it on each batch.</summary>
        public static int CalculateTime;
    }
}
