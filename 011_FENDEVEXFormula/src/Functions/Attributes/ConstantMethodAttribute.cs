namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;

    /// <summary>
    /// 类标记为常量方法，类方法支持函数索引，函数程序集目录
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ConstantMethodAttribute : Attribute
    {
    }
}
