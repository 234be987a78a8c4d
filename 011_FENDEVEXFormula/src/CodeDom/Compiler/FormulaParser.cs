/*
 * Turns a token stream into a list of statement units, with the current token held in _t and one
 * more token peeked from the lexer only to spot an assignment. Statement and CallDeclaration read
 * whole statements, and expressions descend through Or, And, Compare, Additive, Multiplicative,
 * Unary and Primary. Each of these reads from _t and moves on with Next or Expect, so it starts at
 * its first token and leaves _t on the first token it did not use. Names are resolved while
 * parsing, so the sets of variables and #CALL names grow statement by statement, and a name is
 * known only after the statement that declares it. Errors are thrown as ParserException: the
 * instance Parse records them and resumes after the next ';', and the static Parse catches any
 * that escape that loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENDEVEX.Formula.CodeDom.Compiler.Exceptions;
using FENDEVEX.Formula.CodeDom.Compiler.Lexers;
using FENDEVEX.Formula.CodeDom.Expressions;
using FENDEVEX.Formula.Functions;

namespace FENDEVEX.Formula.CodeDom.Compiler
{
    /// <summary>
    /// Parses formula tokens into unit blocks, one per statement:
    /// [NAME (':' | ':=' | '^^' | '..')] EXPR {',' STYLE | ACTION} ';'  or  '#CALL[' CONTRACT ',' MODEL '] AS' NAME
    /// with ||/OR, &amp;&amp;/AND, comparisons, + -, * / and unary signs; names bind to earlier
    /// variables, model parameters or functions of <see cref="FunctionsManager"/>.
    /// </summary>
    public class FormulaParser
    {
        /// <summary>
        /// Source of tokens, read only through Next and, in Statement, through one peek ahead.
        /// </summary>
        private readonly IFormulaLexer _lexer;
        /// <summary>
        /// Names assigned by earlier statements, stored upper-cased; Primary reads one of these as
        /// a variable unless '(' follows it.
        /// </summary>
        private readonly HashSet<string> _variables = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Model parameter names, matched case-insensitively; a variable with the same name wins,
        /// because Primary tests _variables first.
        /// </summary>
        private readonly HashSet<string> _parameters;
        /// <summary>
        /// Names declared by #CALL ... AS, which Primary accepts only in the NAME.OUTPUT form.
        /// </summary>
        private readonly HashSet<string> _calls = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Current token, the next one not yet consumed.
        /// </summary>
        private Token _t;

        public FormulaParser(IFormulaLexer lexer, IEnumerable<string> parameterNames = null)
        {
            _lexer = lexer;
            // A null parameter list gives an empty set, so no name resolves as a parameter.
            _parameters = new HashSet<string>(parameterNames ?? Enumerable.Empty<string>(), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Errors collected by the instance Parse, one per failed statement.
        /// </summary>
        public FormulaCodeMessageList Messages { get; } = new FormulaCodeMessageList();

        /// <summary>Parses the text; grammar errors go to <paramref name="messages"/>.</summary>
        public static IList<IFormulaUnitBlock> Parse(string code, IEnumerable<string> parameterNames, FormulaCodeMessageList messages)
        {
            // A ParserException that escapes the instance Parse, such as one thrown while reading
            // the first token or while skipping to ';', ends the run: the result is an empty list,
            // and only that error is added, not the messages gathered by the parser.
            try
            {
                var parser = new FormulaParser(new FormulaLexer(code), parameterNames);
                var result = parser.Parse();
                messages.AddRange(parser.Messages);
                return result;
            }
            catch (ParserException ex)
            {
                messages.AddError(ex.Message, ex.Location);
                return new List<IFormulaUnitBlock>();
            }
        }

        public IList<IFormulaUnitBlock> Parse()
        {
            var units = new List<IFormulaUnitBlock>();
            // Primes _t; the loop and every parsing method expect it to hold the current token.
            _t = _lexer.NextToken();
            while (_t.Kind != Tokens.EOF)
            {
                // Empty statements, such as ';;' or a leading ';', are skipped and yield no unit.
                if (_t.Kind == Tokens.Semicolon) { Next(); continue; }
                try
                {
                    var unit = Statement();
                    units.Add(unit);
                    // A #CALL line may end without ';'.
                    if (_t.Kind != Tokens.EOF && !(unit is FormulaVariableDeclareExpression)) Expect(Tokens.Semicolon, "缺少 ';'");
                }
                catch (ParserException ex)
                {
                    // Recovery keeps the error and drops tokens up to the next ';' or EOF; the
                    // loop then skips that ';', so the following statement is still parsed.
                    Messages.AddError(ex.Message, ex.Location);
                    while (_t.Kind != Tokens.Semicolon && _t.Kind != Tokens.EOF) Next();
                }
            }
            return units;
        }

        /// <summary>
        /// Reads a #CALL declaration, or an optional NAME with an assignment operator, then an
        /// expression and any ',' suffixes, and wraps them in one line unit.
        /// </summary>
        private IFormulaUnitBlock Statement()
        {
            var start = _t.Location;
            if (_t.Kind == Tokens.Pound)
                return CallDeclaration();
            FormulaExpression body;
            // Peeks one token past _t without consuming it, so 'X:...' is told apart from an
            // expression that starts with the identifier X.
            _lexer.StartPeek();
            var next = _lexer.LookAhead;
            var assignType = AssignTypeOf(next.Kind);
            if (_t.Kind == Tokens.Identifier && assignType != null)
            {
                var name = _t.Value.ToUpperInvariant();
                // A name that is a function can't be assigned to.
                if (FunctionsManager.IsFunction(name) && !_variables.Contains(name))
                    throw Error("变量名 '" + _t.Value + "' 与函数名相同", _t);
                // Consumes the name, then the assignment operator.
                Next();
                Next();
                // The value is parsed before the name joins _variables, so a first assignment
                // can't refer to itself: 'X:X+1;' fails as an unknown name unless X is a
                // parameter.
                var value = Expression();
                _variables.Add(name);
                body = new FormulaAssignExpression(name, assignType.Value, value) { Location = start };
            }
            else
            {
                body = Expression();
            }
            var line = new FormulaLineUnitBlockExpression(body) { Location = start };
            // Each ',' suffix is an identifier with an optional argument list, e.g. ',COLORRED' or
            // ',LINETHICK2'. Paint functions are looked up first and passed to AddSuffix with
            // true; other functions are passed with false, and an unknown name is an error.
            while (_t.Kind == Tokens.Comma)
            {
                Next();
                var nameToken = Expect(Tokens.Identifier, "逗号后应为画线属性或指令");
                var name = nameToken.Value.ToUpperInvariant();
                var args = _t.Kind == Tokens.OpenParenthesis ? Arguments() : new List<FormulaExpression>();
                var paint = FunctionsManager.GetPaintFunction(name);
                if (paint != null)
                {
                    line.AddSuffix(Call(name, paint, args, nameToken), true);
                    continue;
                }
                var methods = FunctionsManager.GetFunction(name);
                if (methods == null)
                    throw Error("未知的画线属性或指令 '" + nameToken.Value + "'", nameToken);
                line.AddSuffix(Call(name, methods, args, nameToken), false);
            }
            return line;
        }

        /// <summary>
        /// #CALL[CONTRACT,MODEL] AS NAME: the model MODEL of the library run on the bars of CONTRACT; NAME.OUTPUT
        /// reads one of its output lines.
        /// </summary>
        private IFormulaUnitBlock CallDeclaration()
        {
            var start = _t.Location;
            // Consumes '#'; CALL and AS arrive as identifiers and are compared case-insensitively,
            // so '#call[...] as x' is accepted.
            Next();
            var keyword = Expect(Tokens.Identifier, "'#' 后应为 CALL");
            if (!keyword.Value.Equals("CALL", StringComparison.OrdinalIgnoreCase))
                throw Error("'#' 后应为 CALL", keyword);
            Expect(Tokens.OpenSquareBracket, "缺少 '['");
            var contract = NameOrNumber("应为合约");
            Expect(Tokens.Comma, "缺少 ','");
            var model = NameOrNumber("应为模型名");
            Expect(Tokens.CloseSquareBracket, "缺少 ']'");
            var keywordAs = Expect(Tokens.Identifier, "缺少 AS");
            if (!keywordAs.Value.Equals("AS", StringComparison.OrdinalIgnoreCase))
                throw Error("缺少 AS", keywordAs);
            var name = Expect(Tokens.Identifier, "AS 后应为名称").Value.ToUpperInvariant();
            // Registered so that later statements can read NAME.OUTPUT. The CALL node gets no
            // method (null), and its two arguments are the contract and the model, in that order.
            _calls.Add(name);
            var call = new FormulaMethodCallExpression("CALL", null, new[] { contract, model }) { Location = start };
            // Wrapped as a global variable declaration, which is the unit type after which Parse
            // does not demand ';'.
            return new FormulaVariableDeclareExpression(name, VariableType.Global, call) { Location = start };
        }

        /// <summary>
        /// Accepts an identifier or a number and keeps the token's text as a string expression, so
        /// a numeric contract or model name is not converted to a number.
        /// </summary>
        private FormulaExpression NameOrNumber(string message)
        {
            var token = _t;
            if (token.Kind != Tokens.Number && token.Kind != Tokens.Identifier)
                throw Error(message, token);
            Next();
            return new FormulaStringExpression(token.Value) { Location = token.Location };
        }

        /// <summary>
        /// Returns null for any token other than the four assignment operators, which Statement
        /// takes as no assignment.
        /// </summary>
        private static FormulaAssignType? AssignTypeOf(int kind)
        {
            switch (kind)
            {
                case Tokens.Colon: return FormulaAssignType.ShowLine;
                case Tokens.ColonEqual: return FormulaAssignType.NotShowLine;
                case Tokens.DoubleCaret: return FormulaAssignType.ShowLineMainView;
                case Tokens.DoubleDot: return FormulaAssignType.ShowLineIndependentCoordinate;
                default: return null;
            }
        }

        /// <summary>
        /// Entry to the precedence chain, lowest first. Each level loops, so operators of one level
        /// group to the left: 1-2-3 parses as (1-2)-3.
        /// </summary>
        private FormulaExpression Expression() => Or();

        private FormulaExpression Or()
        {
            var left = And();
            // '||' and the word OR give the same node; '&&' and AND do the same in And.
            while (_t.Kind == Tokens.LogicalOr || _t.Kind == Tokens.Or)
                left = Binary(FormulaExpressionType.LogicalOr, left, And);
            return left;
        }

        private FormulaExpression And()
        {
            var left = Compare();
            while (_t.Kind == Tokens.LogicalAnd || _t.Kind == Tokens.And)
                left = Binary(FormulaExpressionType.LogicalAnd, left, Compare);
            return left;
        }

        private FormulaExpression Compare()
        {
            var left = Additive();
            // Comparisons also chain left to right: a<b<c becomes (a<b)<c, comparing the result of
            // a<b with c.
            while (true)
            {
                FormulaExpressionType op;
                switch (_t.Kind)
                {
                    case Tokens.GreaterThan: op = FormulaExpressionType.GreaterThan; break;
                    case Tokens.LessThan: op = FormulaExpressionType.LessThan; break;
                    case Tokens.GreaterEqual: op = FormulaExpressionType.GreaterEqual; break;
                    case Tokens.LessEqual: op = FormulaExpressionType.LessEqual; break;
                    case Tokens.Equal: op = FormulaExpressionType.Equal; break;
                    case Tokens.NotEqual: op = FormulaExpressionType.NotEqual; break;
                    default: return left;
                }
                left = Binary(op, left, Additive);
            }
        }

        private FormulaExpression Additive()
        {
            var left = Multiplicative();
            // The operator is read from _t before Binary advances past it. For 1+2*3,
            // Multiplicative returns 1, then Binary consumes '+' and calls Multiplicative, which
            // takes 2*3, giving Plus(1, Times(2,3)).
            while (_t.Kind == Tokens.Plus || _t.Kind == Tokens.Minus)
                left = Binary(_t.Kind == Tokens.Plus ? FormulaExpressionType.Plus : FormulaExpressionType.Minus, left, Multiplicative);
            return left;
        }

        private FormulaExpression Multiplicative()
        {
            var left = Unary();
            while (_t.Kind == Tokens.Times || _t.Kind == Tokens.Div)
                left = Binary(_t.Kind == Tokens.Times ? FormulaExpressionType.Times : FormulaExpressionType.Divide, left, Unary);
            return left;
        }

        /// <summary>
        /// Takes the operator token's location, consumes the operator and parses the right operand
        /// with the next-higher level passed in; the caller's loop then folds further operators of
        /// its own level into left.
        /// </summary>
        private FormulaExpression Binary(FormulaExpressionType op, FormulaExpression left, Func<FormulaExpression> right)
        {
            var location = _t.Location;
            Next();
            return new FormulaBinaryExpression(op, left, right()) { Location = location };
        }

        private FormulaExpression Unary()
        {
            var location = _t.Location;
            // Signs recurse and bind tighter than * and /: -2*3 is Times(Negate(2),3), and --X
            // nests two negations.
            if (_t.Kind == Tokens.Minus) { Next(); return new FormulaUnaryNegateExpression(Unary()) { Location = location }; }
            if (_t.Kind == Tokens.Plus) { Next(); return new FormulaUnaryPlusExpression(Unary()) { Location = location }; }
            return Primary();
        }

        private FormulaExpression Primary()
        {
            var token = _t;
            switch (token.Kind)
            {
                case Tokens.Number:
                    Next();
                    // Number text is converted with the invariant culture, so '1.5' is read the
                    // same under any system culture.
                    return new FormulaNumberExpression(Convert.ToDouble(token.LiteralValue, System.Globalization.CultureInfo.InvariantCulture)) { Location = token.Location };
                case Tokens.SingleQuotationString:
                case Tokens.DoubleQuotationString:
                    Next();
                    return new FormulaStringExpression(token.Value) { Location = token.Location };
                case Tokens.OpenParenthesis:
                    Next();
                    var inner = Expression();
                    Expect(Tokens.CloseParenthesis, "缺少 ')'");
                    // Parentheses only steer grouping; no node is kept for them.
                    return inner;
                case Tokens.Identifier:
                    Next();
                    var name = token.Value.ToUpperInvariant();
                    // Names resolve in this order: a #CALL name followed by '.', then a variable,
                    // then a parameter, then a function. A name followed by '(' always goes to the
                    // function lookup, even when a variable or parameter has that name.
                    if (_calls.Contains(name) && _t.Kind == Tokens.Dot)
                    {
                        Next();
                        var output = Expect(Tokens.Identifier, "'.' 后应为输出名");
                        var target = new FormulaVariableRefExpression(name, VariableLinkSystemType.GLOBAL_VAR) { Location = token.Location };
                        return new FormulaMemberRefExpression(target, output.Value.ToUpperInvariant(), FormulaMemberType.Field) { Location = output.Location };
                    }
                    if (_variables.Contains(name) && _t.Kind != Tokens.OpenParenthesis)
                        return new FormulaVariableRefExpression(name) { Location = token.Location };
                    if (_parameters.Contains(name) && _t.Kind != Tokens.OpenParenthesis)
                        return new FormulaVariableRefExpression(name, VariableLinkSystemType.SYSTEM_VAR) { Location = token.Location };
                    var methods = FunctionsManager.GetFunction(name);
                    if (methods == null)
                        throw Error("未知的函数或变量 '" + token.Value + "'", token);
                    // A function written without '(' is called with no arguments.
                    var args = _t.Kind == Tokens.OpenParenthesis ? Arguments() : new List<FormulaExpression>();
                    return Call(name, methods, args, token);
                case Tokens.EOF:
                    throw Error("公式意外结束", token);
                default:
                    throw Error("语法错误，不应出现 '" + token.Value + "'", token);
            }
        }

        /// <summary>
        /// Comma-separated expressions between '(' and ')'; '()' gives an empty list.
        /// </summary>
        private List<FormulaExpression> Arguments()
        {
            Expect(Tokens.OpenParenthesis, "缺少 '('");
            var args = new List<FormulaExpression>();
            if (_t.Kind != Tokens.CloseParenthesis)
            {
                args.Add(Expression());
                while (_t.Kind == Tokens.Comma)
                {
                    Next();
                    args.Add(Expression());
                }
            }
            Expect(Tokens.CloseParenthesis, "缺少 ')'");
            return args;
        }

        /// <summary>
        /// Chooses the overload for a call: first, one whose name mapping matches the name, which
        /// then handles the call; otherwise, the first overload that accepts the argument count. A
        /// mapped overload is taken without the count check.
        /// </summary>
        private FormulaMethodCallExpression Call(string name, List<MethodModel> methods, List<FormulaExpression> args, Token token)
        {
            var call = new FormulaMethodCallExpression(name, null, args) { Location = token.Location };
            // A mapped name (COLOR0000FF, FONTSIZE12) carries its argument in the name.
            var mapped = methods.FirstOrDefault(m => m.MethodMapping != null && m.MethodMapping.Match(name));
            mapped?.MethodMapping.Handle(name, call);
            call.Method = mapped ?? methods.FirstOrDefault(m => m.Accepts(call.Arguments.Count));
            if (call.Method == null)
                throw Error($"函数 {name} 的参数个数错误", token);
            return call;
        }

        private Token Expect(int kind, string message)
        {
            // Throws at the current token when its kind differs; otherwise consumes the token and
            // returns it, so callers can read its value or location.
            if (_t.Kind != kind) throw Error(message, _t);
            var token = _t;
            Next();
            return token;
        }

        private void Next() => _t = _lexer.NextToken();

        /// <summary>
        /// Builds the exception without throwing it; callers write 'throw Error(...)', which ends
        /// the branch.
        /// </summary>
        private static ParserException Error(string message, Token token) => new ParserException(message, token.Location);
    }
}
