/*
 * Tests the formula compiler and runtime through the Bars helpers. One test compiles a formula
 * with two moving averages, a CROSS and a paint style, runs it on twelve closes, then follows it
 * as the last bar changes and a new bar arrives. The other checks that GrammarCheck reports the
 * first error at a 1-based line and column.
 */
using System.Linq;
using FENDEVEX.Formula;
using FENDEVEX.Formula.Functions;
using FENDEVEX.Formula.Functions.Implements;
using FENDEVEX.Formula.Functions.Interfaces;
using FENDEVEX.Formula.Models;
using Xunit;

namespace Formula.Tests
{
    public class FormulaTests
    {
        [Fact]
        public void Formula_compiles_and_runs_on_bars_then_follows_ticks()
        {
            // Falling closes, then two jumps: MA5 crosses MA10 upwards on the last bar.
            var storage = Bars.Storage(20, 19, 18, 17, 16, 15, 14, 13, 12, 11, 30, 40);
            var runnable = Bars.Run("MA5:MA(C,5),COLORRED,LINETHICK2;\nX:=CROSS(MA5,MA(C,10));\nSIG:X*C;", storage);

            // MA5 at bar 4 is (20+19+18+17+16)/5 = 18; at bar 11 it is (13+12+11+30+40)/5 = 21.2,
            // above MA10 (186/10 = 18.6), while at bar 10 MA5 16 lay below MA10 16.5, so SIG =
            // 1×40.
            Assert.Equal(new double?[] { null, null, null, null, 18, 17, 16, 15, 14, 13, 16, 21.2 }, Bars.Line(storage, "MA5"));
            Assert.Equal(new double?[] { null, 0, 40 }, Bars.Line(storage, "SIG").Skip(9));
            var style = ((DrawFunctions)runnable.Formula.OfFunctions<IDrawFunctions>()).PaintStyles["MA5"];
            Assert.Equal(PaintStyle.FunctionColors["COLORRED"], style.LineColor);
            Assert.Equal(2, style.LineWidth);

            // The last bar changes (no cross any more), then a new bar arrives.
            storage.Tick(new[] { Bars.Bar(11, 10, 30) });
            // The revised close of 10 gives (13+12+11+30+10)/5 = 15.2, under MA10 15.6, so no
            // cross.
            Assert.Equal(new double?[] { 15.2 }, Bars.Line(storage, "MA5").Skip(11));
            Assert.Equal(0, Bars.Line(storage, "SIG")[11]);
            storage.Tick(new[] { Bars.Bar(12, 50, 10) });
            Assert.Equal(new double?[] { 15.2, 22.6 }, Bars.Line(storage, "MA5").Skip(11));
        }

        /// <summary>
        /// Line breaks, including \r\n, start a new line; the columns point at the ';', the opening
        /// quote and the quoted '5'.
        /// </summary>
        [Theory]
        [InlineData("A:=MA(C,5);\nB:=A+;", 2, 6)]              // parser: operand missing
        [InlineData("A:=1;\r\nB:='open;", 2, 4)]               // lexer: string not closed
        [InlineData("A:=MA(C,'5');", 1, 9)]                    // validator: parameter type
        public void Grammar_error_is_reported_with_line_and_column(string code, int line, int column)
        {
            var result = FormulaModelManager.Instance.GrammarCheck(new FormulaModel { Name = "E", Code = code });

            Assert.False(result.Success);
            var message = result.CodeMessages.First();
            Assert.Equal(FENDEVEX.Formula.CodeDom.MessageType.Error, message.MessageType);
            Assert.Equal((line, column), (message.Location.Line, message.Location.Column));
        }
    }
}
