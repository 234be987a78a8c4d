/*
 * Named string and flag constants for generated formula code, bar field names, and keys used in
 * security and serialization settings. Because they are const, their values are compiled into
 * every caller, so changing one means recompiling the code that uses it.
 */
namespace FENDEVEX.Formula
{
    public class FormulaConst
    {
        /// <summary>
        /// A composite format with two slots, e.g. formatting with "a" and "b" gives
        /// "FormulaOperator.LogicalAnd(a,b)".
        /// </summary>
        public const string LogicalAddFormat = "FormulaOperator.LogicalAnd({0},{1})";

        /// <summary>
        /// Upper-case names for bar data, compared with BarBaseDataFileName's Pascal-case names.
        /// </summary>
        public class KLineData
        {
            /// <summary>
            /// 收;
            /// </summary>
            public const string Close = "CLOSE";

            /// <summary>
            /// 高;
            /// </summary>
            public const string High = "HIGH";

            /// <summary>
            /// 低;
            /// </summary>
            public const string Low = "LOW";

            /// <summary>
            /// 开;
            /// </summary>
            public const string Open = "OPEN";

            /// <summary>
            /// 成交量;
            /// </summary>
            public const string Vol = "VOL";

            /// <summary>
            /// This is the only value here that is not upper case, and it equals
            /// BarBaseDataFileName.Opi exactly.
            /// </summary>
            public const string Opi = "OpenInterest";
        }

        public class BarBaseDataFileName
        {
            /// <summary>
            /// 收
            /// </summary>
            public const string Close = "Close";

            /// <summary>
            /// 高
            /// </summary>
            public const string High = "High";

            /// <summary>
            /// 低
            /// </summary>
            public const string Low = "Low";

            /// <summary>
            /// 开
            /// </summary>
            public const string Open = "Open";

            /// <summary>
            /// 成交量
            /// </summary>
            public const string Vol = "Vol";

            /// <summary>
            /// 持舱量
            /// </summary>
            public const string Opi = "OpenInterest";
        }

        /// <summary>
        /// nameof makes each value equal its constant's name, so renaming a constant also changes
        /// its string.
        /// </summary>
        public class Generator
        {
            public const string Location = nameof(Location);

            public const string Unit = nameof(Unit);

            public const string CodeLine = nameof(CodeLine);

            public const string IfVariable = nameof(IfVariable);

            public const string IfField = nameof(IfField);

            public const string Else = nameof(Else);

            public const string PaintStyle = nameof(PaintStyle);
        }

        public class Security
        {
            /// <summary>
            /// 字典key字段(NormalCode)
            /// </summary>
            public const string NormalCode = "NormalCode";

            /// <summary>
            /// 字典key字段(ExecutableModel)
            /// </summary>
            public const string ExecutableModel = "ExecutableModel";

            /// <summary>
            /// Values equal their names through nameof, like the Generator constants.
            /// </summary>
            public const string Md5 = nameof(Md5);

            public const string TripleDES = nameof(TripleDES);

            public const string PasswordHashAlgorithm = nameof(PasswordHashAlgorithm);

            public const string PasswordHash = nameof(PasswordHash);

            /// <summary>
            /// 扩展名
            /// </summary>
            public const string Extensions = "KML";

            /// <summary>
            /// 是否是驼峰命名法;
            /// </summary>
            public const bool CamelCase = true;

            /// <summary>
            /// 是否缩进;
            /// </summary>
            public const bool Indent = true;
        }
    }
}
