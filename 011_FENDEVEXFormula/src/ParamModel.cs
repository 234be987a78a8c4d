/*
 * Defines a parameter's order, name and decimal range with a default, checks that the definition
 * is consistent, and copies it field by field.
 */
using System;
using System.Diagnostics;
namespace FENDEVEX.Formula
{
    [Serializable]
    public class ParamModel
    {
        public int Order { get; set; }

        public string Name { get; set; }

        public decimal Min { get; set; }

        public decimal Max { get; set; }

        public decimal Default { get; set; }

        [DebuggerStepThrough]
        public bool Check(out string message)
        {
            // Min must not exceed Max, and Default must lie within them inclusive; for example Min
            // 1, Max 10, Default 0 fails the second test. On success message is null.
            if (this.Min > this.Max)
            {
                message = "无效的参数定义，最小值不可大于最大值！";
                return false;
            }
            if (this.Default < this.Min || this.Default > this.Max)
            {
                message = "无效的参数定义，默认值应该在最小值和最大值之间！";
                return false;
            }
            message = null;
            return true;
        }

        [DebuggerStepThrough]
        public ParamModel Clone()
        {
            return new ParamModel()
            {
                Order = this.Order,
                Name = this.Name,
                Min = this.Min,
                Max = this.Max,
                Default = this.Default
            };
        }
    }
}
