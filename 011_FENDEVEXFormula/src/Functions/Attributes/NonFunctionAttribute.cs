namespace FENDEVEX.Formula.Functions.Attributes
{
    using System;

    /// <summary>
    /// 从函数库中排除此方法
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    public class NonFunctionAttribute : Attribute
    {
    }
}
