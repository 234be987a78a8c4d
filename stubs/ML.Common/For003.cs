// Stand-in for the maker's ML.Common library (ML.FENDEVEXSkinResources): the skin resource names that
// 003's trade-area header combines into image names.
namespace ML
{
    public static class FENDEVEXSkinResources
    {
        public const string r_返回 = "r_返回";
        public const string r_back = "r_back";
        public const string b_标题背景 = "b_标题背景";
        public const string b_锁定 = "b_锁定";
        public const string b_returnresource = "b_returnresource";
    }
}
