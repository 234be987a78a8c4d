namespace FENDEVEX.Formula.DataStorage
{
    /// <summary>
    ///     行情存储区的扩展方法
    /// </summary>
    public static class BarDataStorageExtensions
    {
        /// <summary>The text field of that name (e.g. the bar key), or null.</summary>
        public static BarDataField<string> GetBarDataField(this IBarDataStorage storage, string name) =>
            storage.TryGetBarDataField<string>(name, out var field) ? field : null;

        /// <summary>Makes <paramref name="index"/> the current bar of the base fields.</summary>
        public static void SetPosition(this IBarDataStorage storage, int index)
        {
            storage.Key.Position = index;
            storage.Open.Position = index;
            storage.High.Position = index;
            storage.Low.Position = index;
            storage.Close.Position = index;
            storage.Vol.Position = index;
            storage.OpenInterest.Position = index;
            storage.KTimeStart.Position = index;
            storage.AllowTradeTime.Position = index;
        }
    }
}
