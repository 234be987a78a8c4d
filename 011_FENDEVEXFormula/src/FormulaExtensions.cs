/*
 * StringBuilder helpers that prefix text with one tab per indent level; IndentAppendLine also ends
 * the line. For example, indent 2 with "x" gives two tabs, then "x", then a newline.
 */
using System.Linq;
using System.Text;

namespace FENDEVEX.Formula
{
    public static class FormulaExtensions
    {
        /// <summary>
        /// 向字符里填充指定的字符，行首缩进，末尾换行;
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="indent">缩进数量;</param>
        /// <param name="text">要填充的文本;</param>
        public static void IndentAppendLine(this StringBuilder sb, int indent, string text)
        {
            // The guard keeps a zero or negative count from reaching the string constructor, which
            // rejects negative lengths.
            if (indent > 0)
                sb.Append(new string('\t', indent));

            sb.AppendLine(text);
        }

        public static void IndentAppend(this StringBuilder sb, int indent, string text)
        {
            if (indent > 0)
                sb.Append(new string('\t', indent));

            sb.Append(text);
        }
    }
}
