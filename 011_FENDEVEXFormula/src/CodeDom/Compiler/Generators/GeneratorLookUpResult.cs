/*
 * Holds the name lists and global defaults that GeneratorLookUpExpressionVisitor.LookUp gathers;
 * each If/NonIf pair splits assigned DATA variables or SetData targets by whether they occur
 * inside an if/else.
 */
using System.Collections.Generic;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators
{
    public class GeneratorLookUpResult
    {
        public IList<string> NormalRefVariables { get; set; }

        public IList<string> RefAsDataFieldVariables { get; set; }

        public IList<string> BaseDataFields { get; set; }

        public IList<string> NonIfScopedAssignVariables { get; set; }

        public IList<string> IfScopedAssignVariables { get; set; }

        public IList<string> NonIfScopedDrawVariables { get; set; }

        public IList<string> IfScopedDrawVariables { get; set; }

        public IDictionary<string, double> GlobalVariables { get; set; }
    }
}
