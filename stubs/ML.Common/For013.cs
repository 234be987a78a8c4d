// Stand-in for the maker's ML.Common library (ML.Common.MLConstants): the no-data placeholders 013's trade store
// compares grid texts with.
namespace ML.Common
{
    public static partial class MLConstants
    {
        /// <summary>No data, as shown in the trade grids.</summary>
        public const string Str_NodataDash = "--";
        public const string Str_NodataMedr = "-";
        public const string Str_NodataLong = "---";
        public const string Str_NodataZero = "0";
    }
}
