using System;

namespace FENDEVEX.Formula.Functions.Attributes
{
    /// <summary>
    ///     计算之前,某些指标需要依赖其他计算结果引用返回(多数用于缠论)
    /// </summary>
    public class RefBeforeAttribute : Attribute
    {
    }
}
