using System.Collections.Generic;

namespace FENDEVEX.Formula
{
    /// <summary>What a compiled formula outputs: its lines in order, with how each is shown.</summary>
    public class FormulaBlockInfo
    {
        public IList<FormulaLineInfo> Lines { get; } = new List<FormulaLineInfo>();
    }

    public class FormulaLineInfo
    {
        public FormulaLineInfo(string name, int assignType, bool isAnonymous)
        {
            Name = name;
            AssignType = assignType;
            IsAnonymous = isAnonymous;
        }

        /// <summary>Field name of the line in the data storage.</summary>
        public string Name { get; }

        /// <summary>A <see cref="CodeDom.Expressions.FormulaAssignType"/> value.</summary>
        public int AssignType { get; }

        public bool IsAnonymous { get; }
    }
}
