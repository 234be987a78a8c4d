using System;

namespace FENDEVEX.Formula.Functions.Attributes
{
    /// <summary>
    ///     计算之后,某些指标需要依赖其他计算结果引用返回(多数用于机器学习)
    /// </summary>
    public class RefAfterAttribute : Attribute
    {
    }
}
