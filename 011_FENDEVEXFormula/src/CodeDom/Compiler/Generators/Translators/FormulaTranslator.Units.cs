/*
 * Turns parsed formula units into C# source text for a generated model class. The Translate
 * methods run as the units are visited: they append code for each statement to the current code
 * line of Context. They also record fields, call-site contexts, #CALL objects, output-line entries
 * and Initialize statements, in Context and in this class's lists. The Generate methods read that
 * record afterwards, so they give the full class only once every unit has been translated. In the
 * generated code, i indexes the bar being computed, formula variables are bar series read with
 * Get, and functions are called through typed function sets with a context per call site.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using FENDEVEX.Formula.CodeDom.Expressions;
using FENDEVEX.Formula.Functions;

namespace FENDEVEX.Formula.CodeDom.Compiler.Generators.Translators
{
    /// <summary>Input of a translation: the model, its parsed units and what the look-ups found.</summary>
    public class FormulaTranslateInput
    {
        public FormulaModel Model { get; set; }
        public IList<IFormulaUnitBlock> UnitBlocks { get; set; }
        public PropertyLoopUpResult Properties { get; set; }
        public IList<string> ConstantVariables { get; set; }
    }

    /// <summary>
    /// Code shared by the row and column translators. In the generated class a formula variable X
    /// is the field V_X, a series argument the field A_n, a call site the function context
    /// Ctx_line_col, each output line draws through the context Draw_n, and #CALL[..] AS X is the call C_X.
    /// </summary>
    public abstract partial class FormulaTranslator
    {
        /// <summary>
        /// Counts the series fields made by NewSeriesField.
        /// </summary>
        private int _seriesCount;
        /// <summary>
        /// Statements for Initialize gathered during translation, namely #CALL set-up and paint
        /// styles; GenerateInitializeCode writes them after the contexts they use are created.
        /// </summary>
        private readonly List<string> _initializeLines = new List<string>();
        /// <summary>
        /// Field names of the #CALL objects, declared by GenerateFields.
        /// </summary>
        private readonly List<string> _calls = new List<string>();

        /// <summary>
        /// Formula variable X is the field V_X; GenerateFields and GenerateInitializeCode use the
        /// same prefix for fields that are not anonymous.
        /// </summary>
        protected static string VariableField(string name) => "V_" + name;

        /// <summary>
        /// Field holding the function set of a type, e.g. F_IDrawFunctions.
        /// </summary>
        protected static string FunctionsField(string type) => "F_" + type;

        protected string NewSeriesField()
        {
            // Pre-incremented, so the series fields are A_1, A_2, and so on, in order;
            // GenerateFields writes anonymous fields under their own name, without V_.
            var name = "A_" + (++_seriesCount);
            Context.AddField(name, true);
            return name;
        }

        /// <summary>One statement: assignment, output line, drawing call or condition with actions.</summary>
        protected FormulaExpression TranslateLine(FormulaLineUnitBlockExpression node)
        {
            // Opens a unit and then a code line, which the two EndScope calls at the end close.
            var unit = Context.BeginUnit();
            var assign = node.Assign;
            // An unnamed statement gets a name made of LINE and the current unit count; that name
            // is used for its line entry and its drawing.
            var lineName = assign?.VariableName ?? "LINE" + Context.FormulaUnitInfos.Count;
            unit.AssignVariableName = lineName;
            Context.BeginCodeLine();
            if (assign != null)
            {
                Visit(assign);
                // ':=' assigns without drawing; ':', '^^' and '..' also draw the variable's value
                // at bar i.
                if (assign.AssignType != FormulaAssignType.NotShowLine)
                    Draw(node, lineName, "Get(" + VariableField(lineName) + ", i)", false, assign.AssignType);
            }
            else if (node.Actions.Count > 0)
            {
                // A statement with actions runs them only on bars where its expression is true;
                // each action ends with '; ' inside one if block.
                Context.Append("if (FormulaOperator.IsTrue(");
                Visit(node.Body);
                Context.Append(")) { ");
                foreach (var action in node.Actions)
                {
                    Visit(action);
                    Context.Append("; ");
                }
                Context.Append("}");
            }
            else if (node.Body is FormulaMethodCallExpression call && call.Method.ReturnType != typeof(double?))
            {
                // A call that doesn't return double? is emitted as a plain statement, and its
                // paint styles go to its own call-site context rather than to a Draw_n context.
                Visit(call);
                Context.Append(";");
                DrawStyle(node, FunctionCallContext(call));
            }
            else
            {
                // Any other unnamed expression is drawn under its LINE name, with true in the
                // anonymous position.
                Context.Append(FunctionsField("IDrawFunctions"), ".DrawField(", DrawContext(node, lineName), ", \"", lineName, "\", ");
                Visit(node.Body);
                Context.Append(", true);");
            }
            Context.EndScope();
            Context.EndScope();
            return node;
        }

        protected FormulaExpression TranslateAssign(FormulaAssignExpression node)
        {
            // Registers the variable so that GenerateFields declares V_name and Initialize binds
            // it; the value is stored at bar i.
            Context.AddField(node.VariableName);
            Context.Append(VariableField(node.VariableName), ".Bars[i].Value = ");
            Visit(node.Value);
            Context.Append(";");
            return node;
        }

        protected FormulaExpression TranslateVariableRef(FormulaVariableRefExpression node)
        {
            // Model parameters are read from the parameter set; variables at the current bar.
            if (node.LinkType == VariableLinkSystemType.SYSTEM_VAR)
                Context.Append("Param(\"", node.Variable, "\")");
            else
                Context.Append("Get(", VariableField(node.Variable), ", i)");
            return node;
        }

        protected FormulaExpression TranslateMethodCall(FormulaMethodCallExpression node)
        {
            var method = node.Method;
            var contextName = FunctionCallContext(node);
            // Emits F_Type.Method(Ctx_line_col, ...): the call-site context always comes before
            // the formula's arguments.
            Context.Append(FunctionsField(method.DeclaringType.Name), ".", method.Name, "(", contextName);
            // Stops at the shorter of the two lists, so arguments beyond the declared parameters
            // are emitted only when a params parameter gathers them.
            for (var k = 0; k < method.Parameters.Count && k < node.Arguments.Count; k++)
            {
                var parameter = method.Parameters[k];
                Context.Append(", ");
                if (parameter.IsParams)
                {
                    // A params parameter takes this argument and all later ones as a single
                    // double?[] array, and the loop ends there.
                    Context.Append("new double?[] { ");
                    for (var j = k; j < node.Arguments.Count; j++)
                    {
                        if (j > k) Context.Append(", ");
                        Visit(node.Arguments[j]);
                    }
                    Context.Append(" }");
                    break;
                }
                var argument = node.Arguments[k];
                if (parameter.IsBarDataField)
                {
                    // For a series parameter, a formula variable is passed as its series
                    // positioned at bar i (V_X.Seek(i)); a model parameter or any other expression
                    // is left to the subclass's SeriesArgument.
                    if (argument is FormulaVariableRefExpression v && v.LinkType != VariableLinkSystemType.SYSTEM_VAR)
                        Context.Append(VariableField(v.Variable), ".Seek(i)");
                    else
                        SeriesArgument(argument);
                }
                else
                    Visit(argument);
            }
            Context.Append(")");
            return node;
        }

        /// <summary>#CALL[CONTRACT,MODEL] AS X: the call is set up once, in Initialize.</summary>
        protected FormulaExpression TranslateCall(FormulaVariableDeclareExpression node)
        {
            // The parser stores contract and model as the two arguments of the CALL node. They go
            // into a FormulaCall as string literals, and GenerateFields declares the field C_X.
            var call = (FormulaMethodCallExpression)node.Value;
            _calls.Add("C_" + node.Name);
            _initializeLines.Add($"            C_{node.Name} = new FormulaCall(runnable, {CodeString(call.Arguments[0].LambdaParameterValue)}, {CodeString(call.Arguments[1].LambdaParameterValue)});");
            return node;
        }

        /// <summary>X.OUTPUT: the output of the called model at the time of the bar.</summary>
        protected FormulaExpression TranslateMemberRef(FormulaMemberRefExpression node)
        {
            // Reads output Name of call X at bar i, passing runContext along.
            Context.Append("C_", node.Target.CodeString(), ".Get(\"", node.Name, "\", runContext, i)");
            return node;
        }

        /// <summary>IF(COND) ... ELSE ...: the condition comes from the translator's GetIfConditionCode.</summary>
        protected FormulaExpression TranslateIfElse(FormulaIfElseExpression node)
        {
            Context.BeginIf();
            // Stores the node in the new scope under IfVariable; TranslateIfCondition reads it
            // back from that key.
            Context.CurrentScope.Set(FormulaConst.Generator.IfVariable, node);
            Context.Append("if (", GetIfConditionCode(Context.CurrentScope), ") { ");
            Visit(node.IfTrue);
            // Each branch is closed with '; }', so it is emitted as a single statement.
            Context.Append("; }");
            if (node.IfFalse != null)
            {
                Context.Append(" else { ");
                Visit(node.IfFalse);
                Context.Append("; }");
            }
            Context.EndScope();
            return node;
        }

        /// <summary>The condition of the IF in the scope, as code that tests it for the bar.</summary>
        protected string TranslateIfCondition(FormulaTranslateScope scope)
        {
            var node = scope.Get<FormulaIfElseExpression>(FormulaConst.Generator.IfVariable);
            // The test is translated into a code line of its own and read back as text. That line
            // is then removed from the unit's code lines, so it is not listed as a separate line,
            // and EndScope closes it.
            Context.BeginCodeLine();
            Visit(node.TestExpression);
            var code = Context.GetCurrentCodeLine().Code;
            Context.GetCurrentUnitInfo()?.CodeLineInfos.Remove(Context.GetCurrentCodeLine());
            Context.EndScope();
            return "FormulaOperator.IsTrue(" + code + ")";
        }

        /// <summary>Passes an expression where a function takes a bar series.</summary>
        protected abstract void SeriesArgument(FormulaExpression argument);

        private string FunctionCallContext(FormulaMethodCallExpression node)
        {
            var name = $"Ctx_{node.Location.Line}_{node.Location.Column}";
            Context.AddFunction(name, node.Method.DeclaringType.Name, node.Location).Name = name;
            return name;
        }

        /// <summary>Draws an output line (a named or an unnamed value) with its paint styles.</summary>
        private void Draw(FormulaLineUnitBlockExpression node, string lineName, string value, bool anonymous, FormulaAssignType assignType)
        {
            // Three flags follow the value: anonymous, main view ('^^') and independent coordinate
            // ('..'); 'X^^...' emits false, true, false.
            Context.Append(" ", FunctionsField("IDrawFunctions"), ".DrawField(", DrawContext(node, lineName), ", \"", lineName, "\", ", value,
                anonymous ? ", true" : ", false",
                assignType == FormulaAssignType.ShowLineMainView ? ", true" : ", false",
                assignType == FormulaAssignType.ShowLineIndependentCoordinate ? ", true);" : ", false);");
        }

        private string DrawContext(FormulaLineUnitBlockExpression node, string lineName)
        {
            // Own place for the line's drawing context: column below 0 keeps it apart from calls.
            var index = Context.FormulaUnitInfos.Count;
            var name = "Draw_" + index;
            Context.AddFunction(name, "IDrawFunctions", new TextLocation(node.Location.Line, -index)).Name = name;
            // Records the line for FormulaBlockInfo: its name, its assign type as a number
            // (ShowLine when unnamed), and true when unnamed; GenerateModelInfo writes these
            // entries in order.
            _lines.Add($"            FormulaBlockInfo.Lines.Add(new FENDEVEX.Formula.FormulaLineInfo(\"{lineName}\", {(int)(node.Assign?.AssignType ?? FormulaAssignType.ShowLine)}, {(node.Assign == null ? "true" : "false")}));");
            DrawStyle(node, name);
            return name;
        }

        /// <summary>
        /// FormulaBlockInfo.Lines entries, one per drawing context created by DrawContext.
        /// </summary>
        private readonly List<string> _lines = new List<string>();

        /// <summary>Paint styles after the line (",COLORRED,LINETHICK2") are set up once, in Initialize.</summary>
        private void DrawStyle(FormulaLineUnitBlockExpression node, string contextName)
        {
            // With no styles, nothing is added to Initialize for this context.
            if (node.PaintStyles.Count == 0)
                return;
            _initializeLines.Add($"            {contextName}.PaintStyle = new PaintStyle();");
            foreach (var style in node.PaintStyles)
            {
                // Each argument becomes constant code for the parameter at the same position; an
                // argument ConstantCode doesn't handle is written as null.
                var args = style.Arguments.Select((a, k) => ConstantCode(a, style.Method.Parameters[k].ParameterType));
                _initializeLines.Add($"            {contextName}.PaintStyle.{style.Method.Name}({string.Join(", ", args)});");
            }
        }

        /// <summary>
        /// A number keeps round-trip formatting: 2 gives 2D for a double parameter and (Int32)2 for
        /// an int parameter. A string is quoted, with backslashes and quotes escaped.
        /// </summary>
        private static string ConstantCode(FormulaExpression argument, Type type)
        {
            switch (argument)
            {
                case FormulaNumberExpression n:
                    return type == typeof(double?) || type == typeof(double)
                        ? n.Value.ToString("R", CultureInfo.InvariantCulture) + "D"
                        : "(" + (Nullable.GetUnderlyingType(type) ?? type).Name + ")" + n.Value.ToString("R", CultureInfo.InvariantCulture);
                case FormulaStringExpression s:
                    return "\"" + s.Value.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case FormulaMethodCallExpression m when m.Method.ReturnType == typeof(System.Drawing.Color):
                    // Rgb(255,0,0) becomes Color.FromArgb((int)255D, (int)0D, (int)0D); any other
                    // colour function is looked up by its ShortName in PaintStyle.FunctionColors.
                    return m.Method.Name == "Rgb"
                        ? $"Color.FromArgb({string.Join(", ", m.Arguments.Select(a => "(int)" + ConstantCode(a, typeof(double))))})"
                        : $"PaintStyle.FunctionColors[\"{m.ShortName}\"]";
                case FormulaMethodCallExpression m when m.ShortName.StartsWith("LINETHICK"):
                    // The width is the text after the nine letters of LINETHICK, so LINETHICK2
                    // gives 2D.
                    return m.ShortName.Substring(9) + "D";
                default:
                    return "null";
            }
        }

        /// <summary>Model data set in the generated constructor.</summary>
        protected string GenerateModelInfo()
        {
            // Reads _lines, so it gives the full line list only after all units are translated.
            var sb = new StringBuilder();
            sb.AppendLine("            Id = GetId();");
            sb.AppendLine($"            Name = {CodeString(FormulaModel.Name)};");
            sb.AppendLine($"            Description = {CodeString(FormulaModel.Description)};");
            sb.AppendLine($"            BriefDescription = {CodeString(FormulaModel.BriefDescription)};");
            // An encrypted model keeps its source out of the compiled class.
            sb.AppendLine($"            Code = {CodeString(FormulaModel.Encrypted ? null : FormulaModel.Code)};");
            sb.AppendLine($"            Property = {FormulaModel.Property};");
            // Written as ticks so that the generated DateTime has exactly the same tick count as
            // EditTime.
            sb.AppendLine($"            EditTime = new DateTime({FormulaModel.EditTime.Ticks}L);");
            sb.AppendLine($"            RefBefore = {CodeBool(RefBefore)};");
            sb.AppendLine($"            RefAfter = {CodeBool(RefAfter)};");
            sb.AppendLine($"            HasGlobalVariables = {CodeBool(HasGlobalVariable)};");
            sb.AppendLine($"            ExpireDate = {(ExpireDate == null ? "null" : "(DateTime?)" + NewDateTime(ExpireDate.Value))};");
            sb.AppendLine($"            TradeLogin = {CodeBool(TradeLogin)};");
            sb.AppendLine($"            TradeAccount = {CodeString(TradeAccount)};");
            sb.AppendLine($"            Encrypted = {CodeBool(FormulaModel.Encrypted)};");
            sb.AppendLine("            FormulaBlockInfo = new FENDEVEX.Formula.FormulaBlockInfo();");
            foreach (var line in _lines)
                sb.AppendLine(line);
            sb.AppendLine("            var parameters = new ParamModelSet();");
            // A missing parameter set gives no entries; bounds and defaults are written as decimal
            // literals with M in invariant culture, e.g. 1.5M.
            foreach (var p in (FormulaModel.ParamModelSet ?? new ParamModelSet()).Values)
                sb.AppendLine($"            parameters[{CodeString(p.Name)}] = new ParamModel {{ Order = {p.Order}, Name = {CodeString(p.Name)}, " +
                              $"Min = {p.Min.ToString(CultureInfo.InvariantCulture)}M, Max = {p.Max.ToString(CultureInfo.InvariantCulture)}M, Default = {p.Default.ToString(CultureInfo.InvariantCulture)}M }};");
            sb.AppendLine("            ParamItemSet = new ParamItemSet(parameters);");
            return sb.ToString();
        }

        /// <summary>Fields: the function sets, the call-site contexts and the series.</summary>
        protected string GenerateFields()
        {
            // Declares one field per function type, call-site context, #CALL object and series,
            // plus a static Get helper that reads a series at an index through
            // FormulaBlockContext.
            var sb = new StringBuilder();
            foreach (var type in Context.FunctionTypes)
                sb.AppendLine($"        private {type} {FunctionsField(type)};");
            foreach (var info in Context.FormulaUnitInfos.SelectMany(u => u.FunctionContextDictionary.Values))
                sb.AppendLine($"        private FunctionContext<{info.FunctionsType}> {info.Name};");
            foreach (var call in _calls)
                sb.AppendLine($"        private FormulaCall {call};");
            foreach (var field in Context.FieldInfos.Keys)
                sb.AppendLine($"        private BarDataField<double?> {(Context.FieldInfos[field].IsAnonymous ? field : VariableField(field))};");
            sb.AppendLine("        private static double? Get(BarDataField<double?> field, int index) => FormulaBlockContext.Get(field, index);");
            return sb.ToString();
        }

        /// <summary>Initialize: function sets, contexts with their paint styles, and the series.</summary>
        protected string GenerateInitializeCode()
        {
            var sb = new StringBuilder();
            // Keeps a FormulaOperator that is already set and creates a default one only when it
            // is null.
            sb.AppendLine("            if (FormulaOperator == null) FormulaOperator = new FormulaOperator(FormulaOperator.DefaultTolerance);");
            sb.AppendLine("            ReplaceFunctions<INecessary>(new NecessaryFunctions());");
            foreach (var type in Context.FunctionTypes)
            {
                // Each function set is replaced by a new instance from the FunctionsManager
                // factory for its type and then read back into F_Type; the contexts below receive
                // these fields, so this loop comes first.
                sb.AppendLine($"            ReplaceFunctions<{type}>(({type})FunctionsManager.FunctionsTypeAndImplementDictionary[typeof({type})]());");
                sb.AppendLine($"            {FunctionsField(type)} = OfFunctions<{type}>();");
            }
            // BlockContext is created before the contexts, which are added to it, and before the
            // series fields, which it supplies by name.
            sb.AppendLine("            BlockContext = new FormulaBlockContext();");
            foreach (var info in Context.FormulaUnitInfos.SelectMany(u => u.FunctionContextDictionary.Values))
            {
                sb.AppendLine($"            {info.Name} = new FunctionContext<{info.FunctionsType}>(runnable, new TextLocation({info.Location.Line}, {info.Location.Column}), {FunctionsField(info.FunctionsType)});");
                sb.AppendLine($"            BlockContext.AddFunctionContext({info.Name});");
            }
            // Paint styles and #CALL set-up come after the contexts, because the style lines set
            // PaintStyle on the Ctx and Draw fields.
            foreach (var line in _initializeLines)
                sb.AppendLine(line);
            foreach (var field in Context.FieldInfos.Keys)
                sb.AppendLine($"            {(Context.FieldInfos[field].IsAnonymous ? field : VariableField(field))} = BlockContext.Field(\"{field}\");");
            return sb.ToString();
        }

        /// <summary>The code lines of the units, in order.</summary>
        protected IEnumerable<FormulaCodeLineInfo> CodeLines => Context.FormulaUnitInfos.SelectMany(u => u.CodeLineInfos);
    }
}
