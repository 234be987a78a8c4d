/*
 * Checks formulas that call other library models by name, as in #CALL[...] AS X, and then use
 * X.OUTPUT. Each declaration looks up the named model, parses that model's stored tokens and
 * records the names of its shown output lines under the alias. Member references on that alias are
 * then checked against the recorded list. The map is filled during the walk, so a reference is
 * checked only against declarations visited before it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.CodeDom.Compiler.Exceptions;
using FENDEVEX.Formula.CodeDom.Expressions;
using FENDEVEX.Formula.Execute;
using FENDEVEX.Formula.Models;

namespace FENDEVEX.Formula.CodeDom.Compiler.Validators
{
    /// <summary>#CALL[CONTRACT,MODEL] AS X names a model of the library, and X.OUTPUT one of its output lines.</summary>
    public class CallExpressionValidator : ExpressionValidator
    {
        /// <summary>
        /// Alias mapped to the model's output line names. Alias lookup ignores case, but the output
        /// names in each list are matched exactly.
        /// </summary>
        private readonly Dictionary<string, IList<string>> _outputs = new Dictionary<string, IList<string>>(StringComparer.OrdinalIgnoreCase);

        public override FormulaValidationResult Validate(IList<IFormulaUnitBlock> unitBlocks)
        {
            // Cleared on every run so that aliases from an earlier validation do not carry over.
            _outputs.Clear();
            return base.Validate(unitBlocks);
        }

        protected internal override FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node)
        {
            // The model name is the text of the second argument of the declared call.
            var model = ((FormulaMethodCallExpression)node.Value).Arguments[1];
            if (!FormulaModelManager.Instance.TryGet(model.LambdaParameterValue, out var found))
                Messages.AddError($"模型 '{model.LambdaParameterValue}' 不存在", model.Location);
            else
                try
                {
                    var storable = StorableFormulaModel.FromModel(found);
                    // Outputs are the variables assigned by lines whose assignment is not a hidden
                    // ":=" (NotShowLine) line.
                    _outputs[node.Name] = new FormulaParser(new ModelBodyFactory(null).CreateLexer(storable), storable.ParamModelSet?.Keys).Parse()
                        .OfType<FormulaLineUnitBlockExpression>().Where(u => u.Assign != null && u.Assign.AssignType != FormulaAssignType.NotShowLine)
                        .Select(u => u.Assign.VariableName).ToList();
                }
                catch (ParserException)
                {
                    // On a parse error no entry is recorded, so later X.NAME references to this
                    // alias are not checked.
                    Messages.AddError($"模型 '{model.LambdaParameterValue}' 有语法错误", model.Location);
                }
            return base.VisitVariableDeclare(node);
        }

        protected internal override FormulaExpression VisitMemberRef(FormulaMemberRefExpression node)
        {
            var name = node.Target.CodeString();
            // Aliases that were never recorded, such as unknown models or models with syntax
            // errors, pass without an error.
            if (_outputs.TryGetValue(name, out var outputs) && !outputs.Contains(node.Name))
                Messages.AddError($"{name} 的模型没有输出 '{node.Name}'", node.Location);
            return base.VisitMemberRef(node);
        }
    }
}
