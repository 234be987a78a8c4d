/*
 * Turns formula unit blocks into the C# source of a class deriving from
 * FENDEVEX.Formula.FormulaBase. Translate copies the model and options from its input, creates a
 * fresh FormulaTranslatorContext and visits each block. The visit overrides here append code for
 * strings, numbers, operators and member access to that context. It then assembles the file:
 * usings, a namespace and class name derived from the model's CodeName, the constructor, and the
 * bodies that subclasses supply through the abstract Generate methods and GetIfConditionCode.
 */
using FENDEVEX.Formula.CodeDom.Expressions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    public abstract partial class FormulaTranslator : FormulaExpressionVisitor
    {
        /// <summary>
        /// Output buffer for the current Translate call; it stays null until Translate runs, so the
        /// visit overrides can't be used before then.
        /// </summary>
        private FormulaTranslatorContext _context;

        private bool _refAfter;

        private bool _refBefore;

        private bool _globalVariable;

        private DateTime? _expireDate;

        private bool _tradeLogin;

        private string _tradeAccount;

        private FormulaModel _formulaModel;

        /// <summary>
        /// Created on first access through NeedInitializeDrawVariables and never reset by
        /// Translate.
        /// </summary>
        private IList<string> m_NeedInitializeDrawVariables;

        protected abstract string GetIfConditionCode(
            FormulaTranslateScope scope);

        protected abstract string GenerateInitialize();

        protected abstract string GenerateBlockContextProperty();

        protected abstract string GenerateRun();

        protected FormulaTranslatorContext Context
        {
            get => _context;
            set => _context = value;
        }

        protected bool RefAfter
        {
            get => _refAfter;
            set => _refAfter = value;
        }

        protected bool RefBefore
        {
            get => _refBefore;
            set => _refBefore = value;
        }

        protected bool HasGlobalVariable
        {
            get => _globalVariable;
            set => _globalVariable = value;
        }

        protected DateTime? ExpireDate
        {
            get => _expireDate;
            set => _expireDate = value;
        }

        protected bool TradeLogin
        {
            get => _tradeLogin;
            set => _tradeLogin = value;
        }

        protected string TradeAccount
        {
            get => _tradeAccount;
            set => _tradeAccount = value;
        }

        protected FormulaModel FormulaModel
        {
            get => _formulaModel;
            set => _formulaModel = value;
        }

        #region VisitOverride

        protected internal override FormulaExpression VisitString(FormulaStringExpression node)
        {
            // A null value emits the null literal. Backslashes are doubled before quotes are
            // escaped so the backslashes added for quotes are not doubled again: a"b\ becomes
            // "a\"b\\".
            if (node.Value == null)
            {
                Context.Append("null");
            }
            else
            {
                var content = node.Value
                    .Replace("\\", "\\\\")
                    .Replace("\"", "\\\"");
                Context.Append("\"", content, "\"");
            }
            return node;
        }

        /// <summary>
        /// The R format keeps enough digits to round-trip the double, and the D suffix makes the
        /// literal a double even without a decimal point: 3 becomes 3D, 0.1 becomes 0.1D.
        /// </summary>
        protected internal override FormulaExpression VisitNumber(
            FormulaNumberExpression node)
        {
            // Invariant culture, so a decimal comma never reaches the C# source.
            Context.Append(node.Value.ToString("R", CultureInfo.InvariantCulture), "D");
            return node;
        }

        /// <summary>
        /// Operands are emitted recursively between the parentheses, so nested binary nodes become
        /// nested FormulaOperator calls following the tree's shape.
        /// </summary>
        protected internal override FormulaExpression VisitBinary(
            FormulaBinaryExpression node)
        {
            // FormulaOperator gives null for a blank operand or a zero divisor, and 1/0 for
            // comparisons and logic.
            Context.Append("FormulaOperator.", node.Operation.ToOperatorMethod(), "(");
            Visit(node.Left);
            Context.Append(", ");
            Visit(node.Right);
            Context.Append(")");
            return node;
        }

        protected internal override FormulaExpression VisitNegate(
            FormulaUnaryNegateExpression node)
        {
            // Negation is emitted as 0 minus the operand so it follows the same FormulaOperator
            // rules as subtraction.
            Context.Append("FormulaOperator.Minus(0D, ");
            Visit(node.Operand);
            Context.Append(")");
            return node;
        }

        protected internal override FormulaExpression VisitMemberRef(
            FormulaMemberRefExpression node)
        {
            // The location prefix comes first; with no target the member is read from this. Fields
            // are emitted bare, and any other member gets () as a call with no arguments.
            Context.Append(LocationNamePart(node.Location));
            if (node.Target == null)
                Context.Append("this.");
            else
            {
                Visit(node.Target);
                Context.Append(".");
            }
            Context.Append(node.Name, node.MemberType == FormulaMemberType.Field ? "" : "()");
            return node;
        }

        #endregion

        #region Code Part Generate

        protected string LocationNamePart(
            TextLocation location)
        {
            return (location.Line == -1 ? "" : $"Location_{location.Line}_{location.Column}_")
                .WithSpace();
        }

        #endregion

        protected string CombineLogicAnd(
            string[] expressions)
        {
            // No expressions give an empty string, and a single one is returned unwrapped.
            // Otherwise each is parenthesised so its own operators can't bind across the &&, e.g.
            // a and b||c give (a) && (b||c).
            switch (expressions.Length)
            {
                case 0: return "";
                case 1: return expressions[0];
                default: return "(" + expressions.Join(") && (") + ")";
            }
        }

        protected string GetClassName(
            FormulaModel model)
        {
            var codeName = model.CodeName;
            // The split stops at the first '*', so A*B*C yields B*C; without a '*' the whole
            // CodeName is the class name.
            var strArray = codeName.Split(new[] { '*' }, 2);
            var length = strArray.Length;
            switch (length)
            {
                case 2:
                    return strArray[1];
                default:
                    return codeName;
            }
        }

        public static string GetTypeName(
            FormulaModel model)
        {
            var codeName = model.CodeName;
            var strArray = codeName.Split(new[] { '*' }, 2);
            // Same split as GetClassName. Without a '*' the type name is one of two fixed names,
            // chosen by comparing CodeName with one constant.
            switch (strArray.Length)
            {
                case 2:
                    return strArray[1];
                default:
                    return !(model.CodeName == "E850A559-4293-47AF-B59A-AFD4784932C6") ? "FENDEVEX.Sys.Draw" : "FENDEVEX.Sys.MY_FORMULA";
            }
        }

        #region Generate

        protected string GenerateConstructor()
        {
            // Emits a FormulaBlockInfo property, a public parameterless constructor named after
            // the class whose body is GenerateModelInfo's text, and a FormulaModel property; both
            // properties start at default.
            return new StringBuilder()
                .AppendLine($@"
        public FENDEVEX.Formula.FormulaBlockInfo FormulaBlockInfo {{get; set; }} = default;")
                .AppendLine(
    $@"        
        public {GetClassName(FormulaModel)}()
        {{
{GenerateModelInfo()}        }}")
                .AppendLine($@"
        public FENDEVEX.Formula.FormulaModel FormulaModel {{ get; set; }} = default;")
                .ToString();
        }

        protected string GenerateParamItemSet()
        {
            var cs = new StringBuilder();
            foreach (var p in FormulaModel.ParameterList)
            {
                // int and double parameters are registered with their type's full range as bounds,
                // string and bool with none; any other VarType throws and stops the translation.
                // The emitted lines call pars, so the surrounding generated code must declare it.
                switch (p.VarType)
                {
                    case "int":
                        cs.AppendLine(
        $@"            pars.SetParam({CodeString(p.Desc)}, {p.Name.Name}, Int32.MinValue, Int32.MaxValue);");
                        break;
                    case "double":
                        cs.AppendLine(
        $@"            pars.SetParam({CodeString(p.Desc)}, {p.Name.Name}, Double.MinValue, Double.MaxValue);");
                        break;
                    case "string":
                        cs.AppendLine(
        $@"            pars.SetParam({CodeString(p.Desc)}, {p.Name.Name});");
                        break;
                    case "bool":
                        cs.AppendLine(
        $@"            pars.SetParam({CodeString(p.Desc)}, {p.Name.Name});");
                        break;
                    default:
                        throw new Exception("Test");
                }
            }
            // An empty parameter list yields an empty string.
            return string.IsNullOrEmpty(cs.ToString()) ? "" : cs.ToString();
        }

        private string NewDateTime(DateTime date)
        {
            // Only whole seconds are emitted, so milliseconds are dropped.
            return $"new DateTime({date.Year}, {date.Month}, {date.Day}, {date.Hour}, {date.Minute}, {date.Second})";
        }

        private string CodeString(string content)
        {
            if (content == null)
                return "null";
            // Same escaping order as VisitString, so generated literals round-trip backslashes and
            // quotes; line breaks (model code) are escaped too.
            return $"\"{content.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n")}\"";
        }

        private string CodeBool(bool val)
        {
            // Lowercase literals are needed because bool.ToString gives True/False, which C# does
            // not accept as keywords.
            return val ? "true" : "false";
        }

        #endregion

        public string Translate(
            FormulaTranslateInput input)
        {
            // Every option field and the context are overwritten here, so one translator instance
            // can run Translate again; ConstantVariables travel on the new context.
            FormulaModel = input.Model;
            RefAfter = input.Properties.RefAfter;
            RefBefore = input.Properties.RefBefore;
            HasGlobalVariable = input.Properties.HasGlobalVariable;
            ExpireDate = input.Properties.ExpireDate;
            TradeLogin = input.Properties.TradeLogin;
            TradeAccount = input.Properties.TradeAccount;
            Context = new FormulaTranslatorContext(input.UnitBlocks) { ConstantVariables = input.ConstantVariables };
            // The blocks are visited before any Generate method runs.
            foreach (var unit in input.UnitBlocks)
                Visit(unit);

            var typeName = GetTypeName(FormulaModel);
            // The namespace is everything before the last dot of the type name, e.g.
            // FENDEVEX.Sys.Draw gives FENDEVEX.Sys; a name without a dot falls back to
            // FENDEVEX.Sys.
            var ns = typeName.Contains('.') ? typeName.Substring(0, typeName.LastIndexOf('.')) : "FENDEVEX.Sys";
            return new StringBuilder()
                .AppendLine("using System;")
                .AppendLine("using System.Drawing;")
                .AppendLine("using FENDEVEX.Formula;")
                .AppendLine("using FENDEVEX.Formula.CodeDom;")
                .AppendLine("using FENDEVEX.Formula.DataStorage;")
                .AppendLine("using FENDEVEX.Formula.Functions;")
                .AppendLine("using FENDEVEX.Formula.Functions.Interfaces;")
                .AppendLine("using FENDEVEX.Formula.Runtime;")
                .AppendLine($"namespace {ns}")
                .AppendLine("{")
                .AppendLine($"    public class {GetClassName(FormulaModel)} : FENDEVEX.Formula.FormulaBase")
                .AppendLine("    {")
                .AppendLine(GenerateConstructor())
                .AppendLine(GenerateBlockContextProperty())
                .AppendLine(GenerateFields())
                .AppendLine("        public override void Initialize(IFormulaRunnable runnable)")
                .AppendLine("        {")
                .AppendLine(GenerateInitialize())
                .AppendLine("        }")
                .AppendLine("        public override void Run(FormulaRunContext runContext)")
                .AppendLine("        {")
                .AppendLine(GenerateRun())
                .AppendLine("        }")
                .AppendLine("    }")
                .AppendLine("}")
                .ToString();
        }

        /// <summary>
        /// Created on first read and then returned as the same list every time; callers add to it
        /// directly.
        /// </summary>
        public IList<string> NeedInitializeDrawVariables =>
            m_NeedInitializeDrawVariables ?? (m_NeedInitializeDrawVariables = new List<string>());
    }
}
