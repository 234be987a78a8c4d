using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.CodeDom;

namespace FENDEVEX.Formula.Models
{
    /// <summary>
    /// 语法检查结果
    /// </summary>
    public class GrammarCheckResult
    {
        /// <summary>
        /// 检查是否成功. 即返回的检查信息列表中不包含错误(中断)信息.
        /// </summary>
        public bool Success
        {
            // Throws when CodeMessages is null; warnings and other message types do not count as
            // failure.
            get { return !CodeMessages.Any(m => m.Type == MessageType.Error); }
        }

        /// <summary>
        /// 公式检查信息
        /// </summary>
        public FormulaCodeMessageList CodeMessages { get; set; }

        /// <summary>
        /// 参数声明检查失败信息
        /// </summary>
        public List<string> ParameterMessages { get; set; }
    }
}
