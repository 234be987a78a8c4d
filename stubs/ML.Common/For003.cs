// Stand-in for the maker's ML.Common library (ML.FENDEVEXSkinResources): the skin resource names that
// 003's trade-area header combines into image names.
using System.Collections.Generic;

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

public static partial class MLCommonExtensions
{
    /// <summary>Runs the action on each element of the list, in order.</summary>
    public static void ForEach<T>(this IList<T> list, System.Action<T> action)
    {
        foreach (var item in list) action(item);
    }
}
