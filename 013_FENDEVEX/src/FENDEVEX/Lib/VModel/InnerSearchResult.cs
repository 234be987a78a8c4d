using FENDEVEX.Hosting;

namespace FENDEVEX.Lib.VModel
{
    /// <summary>One hit of a sheet's own search: the text shown and the value its link opens.</summary>
    public class InnerSearchResult : ISearchItemResult
    {
        public string ItemType { get; set; }
        public LinkType LinkType { get; set; }
        public string OpenForm { get; set; }
        public string Value { get; set; }
        public string Display { get; set; }
    }
}
