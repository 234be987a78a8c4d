/*
 * Accumulates the text of one generated code line together with its CodeLineType; Append adds each
 * piece in the order given.
 */
using System.Text;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public class FormulaCodeLineInfo
    {
        private CodeLineType _codeLineType;

        private readonly StringBuilder _sb = new StringBuilder();

        public CodeLineType CodeLineType
        {
            get => _codeLineType;
            set => _codeLineType = value;
        }

        /// <summary>
        /// Rebuilt from the buffer on each read.
        /// </summary>
        public string Code => _sb.ToString();

        public void Append(params string[] codes)
        {
            foreach (var code in codes)
                _sb.Append(code);
        }

        /// <summary>
        /// Always ends with a bare \n, not Environment.NewLine, whatever the platform.
        /// </summary>
        public void AppendLine(params string[] codes)
        {
            Append(codes);
            Append("\n");
        }
    }
}
