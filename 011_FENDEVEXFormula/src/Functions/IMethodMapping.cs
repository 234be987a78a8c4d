using FENDEVEX.Formula.CodeDom.Expressions;

namespace FENDEVEX.Formula.Functions
{
    /// <summary>
    /// 用于处理某函数转变成指定格式时的实现类，如副图转变成主图显示
    /// </summary>
    public interface IMethodMapping
    {
        /// <summary>
        /// True if this mapping handles the function with the given original name; Handle should
        /// only be called after Match returns true.
        /// </summary>
        bool Match(string originName);

        /// <summary>
        /// 处理原始函数转换成转变成指定格式
        /// </summary>
        /// <param name="originName"></param>
        /// <param name="methodCallExpr"></param>
        void Handle(string originName, FormulaMethodCallExpression methodCallExpr);
    }
}
