/*
 * An attribute, allowed only on classes, that holds one resource path string set at construction
 * and exposed read-only.
 */
using System;

namespace FENDEVEX.Hosting.Localization
{
    /// <summary>
    /// 类的本地化资源路径（IStringLocalizer&lt;T&gt; 按此查找资源）
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ResxPathAttribute : Attribute
    {
        public ResxPathAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}
