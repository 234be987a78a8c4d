/*
 * Defines the expression tree built for one formula and the base visitor that walks it. Each node
 * stores its children through Own, which sets their Parent. Each node can print itself back as
 * formula text through CodeString and sends itself to the matching Visit method through Accept.
 * Lines and declarations are the top-level statements, while operators, calls, literals,
 * references and conditions sit below them. Validators and other passes derive from the visitor
 * and override only the node kinds they care about.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FENDEVEX.Formula.Functions;

namespace FENDEVEX.Formula.CodeDom.Expressions
{
    public enum KindTypeConstant { DATA, STRING, COLOR, VOID }

    public enum VariableLinkSystemType { NONE, SYSTEM_VAR, GLOBAL_VAR, REF_AS_DATE_FIELD }

    public enum FormulaMemberType { Field, Method }

    /// <summary>One statement of a formula (one line up to ';').</summary>
    public interface IFormulaUnitBlock
    {
        TextLocation Location { get; }
    }

    /// <summary>Node of the formula expression tree.</summary>
    public abstract class FormulaExpression
    {
        public FormulaExpression Parent { get; set; }

        public TextLocation Location { get; set; }

        /// <summary>Text of a name or string argument handed on as a value (BaseData/SetData).</summary>
        public virtual string LambdaParameterValue => CodeString();

        protected internal abstract FormulaExpression Accept(FormulaExpressionVisitor visitor);

        /// <summary>Formula-language text of this node.</summary>
        public abstract string CodeString();

        /// <summary>
        /// Null children are allowed and returned unchanged.
        /// </summary>
        protected T Own<T>(T child) where T : FormulaExpression
        {
            if (child != null) child.Parent = this;
            return child;
        }
    }

    public static class FormulaExpressionTypeExtensions
    {
        public static string ToCSharpString(this FormulaExpressionType type)
        {
            // Negate shares "-" with Minus, and UnaryPlus shares "+" with Plus. Any type not
            // listed, including LessEqual, falls through to "<=".
            switch (type)
            {
                case FormulaExpressionType.Negate:
                case FormulaExpressionType.Minus: return "-";
                case FormulaExpressionType.UnaryPlus:
                case FormulaExpressionType.Plus: return "+";
                case FormulaExpressionType.Times: return "*";
                case FormulaExpressionType.Divide: return "/";
                case FormulaExpressionType.GreaterThan: return ">";
                case FormulaExpressionType.LessThan: return "<";
                case FormulaExpressionType.LogicalAnd: return "&&";
                case FormulaExpressionType.LogicalOr: return "||";
                case FormulaExpressionType.Equal: return "==";
                case FormulaExpressionType.NotEqual: return "!=";
                case FormulaExpressionType.GreaterEqual: return ">=";
                default: return "<=";
            }
        }

        /// <summary>Name of the <see cref="FormulaOperator"/> method applying the operator.</summary>
        public static string ToOperatorMethod(this FormulaExpressionType type)
        {
            // Divide maps to "Div", and every other type uses its enum name; for example, Times
            // gives "Times".
            return type == FormulaExpressionType.Divide ? "Div" : type.ToString();
        }
    }

    public class FormulaAssignExpression : FormulaExpression
    {
        public FormulaAssignExpression(string name, FormulaAssignType assignType, FormulaExpression value)
        {
            VariableName = name;
            AssignType = assignType;
            Value = Own(value);
        }

        public string VariableName { get; }
        public FormulaAssignType AssignType { get; }
        public FormulaExpression Value { get; }
        /// <summary>
        /// Defaults to DATA until set.
        /// </summary>
        public KindTypeConstant VariableKindType { get; set; } = KindTypeConstant.DATA;

        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitAssign(this);

        public override string CodeString()
        {
            // ShowLine prints ":", NotShowLine ":=", ShowLineMainView "^^", and any other type
            // "..". For example, A:=C+1 prints as "A:=(C+1)".
            var op = AssignType == FormulaAssignType.ShowLine ? ":" : AssignType == FormulaAssignType.NotShowLine ? ":=" : AssignType == FormulaAssignType.ShowLineMainView ? "^^" : "..";
            return VariableName + op + Value.CodeString();
        }
    }

    public class FormulaVariableRefExpression : FormulaExpression
    {
        public FormulaVariableRefExpression(string variable, VariableLinkSystemType linkType = VariableLinkSystemType.NONE)
        {
            Variable = variable;
            LinkType = linkType;
        }

        public string Variable { get; }
        public VariableLinkSystemType LinkType { get; set; }
        public override string LambdaParameterValue => Variable;

        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitVariableRef(this);
        public override string CodeString() => Variable;
    }

    public class FormulaMethodCallExpression : FormulaExpression
    {
        public FormulaMethodCallExpression(string shortName, MethodModel method, IEnumerable<FormulaExpression> arguments)
        {
            ShortName = shortName;
            Method = method;
            // The argument sequence is read once into a list, and each argument is owned by this
            // call.
            Arguments = arguments.Select(Own).ToList();
        }

        /// <summary>Name as written in the formula (upper case).</summary>
        public string ShortName { get; set; }
        /// <summary>Bound function; null for a call the parser could not bind.</summary>
        public MethodModel Method { get; set; }
        public IList<FormulaExpression> Arguments { get; }
        /// <summary>
        /// Stored only; nothing in this file reads it.
        /// </summary>
        public double GlobalDefaultValue { get; set; }
        public VariableLinkSystemType LinkType { get; set; }

        /// <summary>
        /// Returns the same value as the LinkType property.
        /// </summary>
        public VariableLinkSystemType VariableLinkType() => LinkType;

        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitMethodCall(this);

        /// <summary>
        /// A call with no arguments prints bare, as "C"; with arguments it prints "MA(C,5)".
        /// </summary>
        public override string CodeString() =>
            Arguments.Count == 0 ? ShortName : ShortName + "(" + string.Join(",", Arguments.Select(a => a.CodeString())) + ")";
    }

    /// <summary>Condition with a branch, e.g. a line "COND,BK;" (branch taken when COND holds).</summary>
    public class FormulaIfElseExpression : FormulaExpression
    {
        public FormulaIfElseExpression(FormulaBinaryExpression test, FormulaExpression ifTrue, FormulaExpression ifFalse)
        {
            TestExpression = Own(test);
            IfTrue = Own(ifTrue);
            IfFalse = Own(ifFalse);
        }

        public FormulaBinaryExpression TestExpression { get; }
        public FormulaExpression IfTrue { get; }
        public FormulaExpression IfFalse { get; }

        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitIfElse(this);
        /// <summary>
        /// Prints only the test and the taken branch, so IfFalse does not appear in the text.
        /// </summary>
        public override string CodeString() => TestExpression.CodeString() + "," + IfTrue.CodeString();
    }

    public class FormulaBinaryExpression : FormulaExpression
    {
        public FormulaBinaryExpression(FormulaExpressionType operation, FormulaExpression left, FormulaExpression right)
        {
            Operation = operation;
            Left = Own(left);
            Right = Own(right);
        }

        public FormulaExpressionType Operation { get; }
        public FormulaExpression Left { get; }
        public FormulaExpression Right { get; }

        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitBinary(this);
        /// <summary>
        /// Always wraps the result in parentheses, so A+B*2 prints as "(A+(B*2))" and grouping
        /// survives a reprint.
        /// </summary>
        public override string CodeString() => "(" + Left.CodeString() + Operation.ToCSharpString() + Right.CodeString() + ")";
    }

    public class FormulaUnaryNegateExpression : FormulaExpression
    {
        public FormulaUnaryNegateExpression(FormulaExpression operand) { Operand = Own(operand); }
        public FormulaExpression Operand { get; }
        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitNegate(this);
        public override string CodeString() => "-" + Operand.CodeString();
    }

    public class FormulaUnaryPlusExpression : FormulaExpression
    {
        public FormulaUnaryPlusExpression(FormulaExpression operand) { Operand = Own(operand); }
        public FormulaExpression Operand { get; }
        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitUnaryPlus(this);
        public override string CodeString() => "+" + Operand.CodeString();
    }

    public class FormulaStringExpression : FormulaExpression
    {
        public FormulaStringExpression(string value) { Value = value; }
        public string Value { get; }
        public override string LambdaParameterValue => Value;
        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitString(this);
        /// <summary>
        /// Always uses single quotes, whichever quote was in the source, and does not escape the
        /// value.
        /// </summary>
        public override string CodeString() => "'" + Value + "'";
    }

    public class FormulaNumberExpression : FormulaExpression
    {
        public FormulaNumberExpression(double value) { Value = value; }
        public double Value { get; }
        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitNumber(this);
        /// <summary>
        /// Round-trip format with the invariant culture, so 0.5 prints as "0.5" under any locale.
        /// </summary>
        public override string CodeString() => Value.ToString("R", CultureInfo.InvariantCulture);
    }

    public class FormulaMemberRefExpression : FormulaExpression
    {
        public FormulaMemberRefExpression(FormulaExpression target, string name, FormulaMemberType memberType)
        {
            Target = Own(target);
            Name = name;
            MemberType = memberType;
        }

        public FormulaExpression Target { get; }
        public string Name { get; }
        public FormulaMemberType MemberType { get; }
        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitMemberRef(this);
        /// <summary>
        /// With no target only the name is printed.
        /// </summary>
        public override string CodeString() => (Target == null ? "" : Target.CodeString() + ".") + Name;
    }

    /// <summary>Declaration of a named value, e.g. #CALL[..] AS NAME (kind Global) or a parameter.</summary>
    public class FormulaVariableDeclareExpression : FormulaExpression, IFormulaUnitBlock
    {
        public FormulaVariableDeclareExpression(string name, VariableType variableType, FormulaExpression value)
        {
            Name = name;
            VariableType = variableType;
            Value = Own(value);
        }

        public string Name { get; }
        public VariableType VariableType { get; }
        public FormulaExpression Value { get; }
        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitVariableDeclare(this);
        /// <summary>
        /// Prints just the declared name, not its value.
        /// </summary>
        public override string CodeString() => Name;
    }

    /// <summary>One line: a body (assignment, condition or call) followed by ",STYLE" and ",ACTION" suffixes.</summary>
    public class FormulaLineUnitBlockExpression : FormulaExpression, IFormulaUnitBlock
    {
        public FormulaLineUnitBlockExpression(FormulaExpression body)
        {
            Body = Own(body);
        }

        public FormulaExpression Body { get; }
        /// <summary>
        /// Suffix calls are kept in two lists; CodeString prints all styles before all actions,
        /// whatever their order in the source.
        /// </summary>
        public IList<FormulaMethodCallExpression> PaintStyles { get; } = new List<FormulaMethodCallExpression>();
        public IList<FormulaMethodCallExpression> Actions { get; } = new List<FormulaMethodCallExpression>();

        public void AddSuffix(FormulaMethodCallExpression call, bool isPaintStyle)
        {
            // Parent is set here because suffixes are added after the constructor runs and do not
            // pass through Own.
            call.Parent = this;
            (isPaintStyle ? PaintStyles : Actions).Add(call);
        }

        /// <summary>Assignment of this line, if any.</summary>
        public FormulaAssignExpression Assign => Body as FormulaAssignExpression;

        protected internal override FormulaExpression Accept(FormulaExpressionVisitor v) => v.VisitLineUnitBlock(this);

        public override string CodeString() =>
            string.Join(",", new[] { Body.CodeString() }.Concat(PaintStyles.Concat(Actions).Select(p => p.CodeString()))) + ";";
    }

    /// <summary>Walks the tree; each Visit* visits the children and returns the node.</summary>
    public abstract class FormulaExpressionVisitor
    {
        /// <summary>
        /// A null node is skipped and gives null.
        /// </summary>
        public virtual FormulaExpression Visit(FormulaExpression node) => node?.Accept(this);

        /// <summary>
        /// A unit block that is not an expression comes back null.
        /// </summary>
        public FormulaExpression Visit(IFormulaUnitBlock unit) => Visit(unit as FormulaExpression);

        /// <summary>
        /// The results of visiting children are discarded, so the base walk never replaces nodes;
        /// subclasses only inspect them.
        /// </summary>
        protected internal virtual FormulaExpression VisitAssign(FormulaAssignExpression node) { Visit(node.Value); return node; }
        protected internal virtual FormulaExpression VisitVariableRef(FormulaVariableRefExpression node) => node;
        protected internal virtual FormulaExpression VisitMethodCall(FormulaMethodCallExpression node)
        {
            foreach (var a in node.Arguments) Visit(a);
            return node;
        }
        protected internal virtual FormulaExpression VisitIfElse(FormulaIfElseExpression node)
        {
            Visit(node.TestExpression);
            Visit(node.IfTrue);
            Visit(node.IfFalse);
            return node;
        }
        protected internal virtual FormulaExpression VisitVariableDeclare(FormulaVariableDeclareExpression node) { Visit(node.Value); return node; }
        /// <summary>
        /// Visits the body, then paint styles, then actions.
        /// </summary>
        protected internal virtual FormulaExpression VisitLineUnitBlock(FormulaLineUnitBlockExpression node)
        {
            Visit(node.Body);
            foreach (var p in node.PaintStyles) Visit(p);
            foreach (var a in node.Actions) Visit(a);
            return node;
        }
        protected internal virtual FormulaExpression VisitBinary(FormulaBinaryExpression node) { Visit(node.Left); Visit(node.Right); return node; }
        protected internal virtual FormulaExpression VisitUnaryPlus(FormulaUnaryPlusExpression node) { Visit(node.Operand); return node; }
        protected internal virtual FormulaExpression VisitNegate(FormulaUnaryNegateExpression node) { Visit(node.Operand); return node; }
        protected internal virtual FormulaExpression VisitString(FormulaStringExpression node) => node;
        protected internal virtual FormulaExpression VisitNumber(FormulaNumberExpression node) => node;
        protected internal virtual FormulaExpression VisitMemberRef(FormulaMemberRefExpression node) { Visit(node.Target); return node; }
    }
}
