/*
 * Runs built-in formula functions through Bars.Lines on small sets of one-minute bars and compares
 * each output line, rounded to six places, with values worked out by hand. A null close is a blank
 * bar, and blank input, out-of-domain arguments and windows with too few bars are expected to give
 * blank output rather than throw. The last tests call FunctionsBase averages and TradingTime
 * directly, moving a field's Position by hand for each bar.
 */
using System;
using System.Linq;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions;
using FENDEVEX.Formula.Functions.Implements;
using FENDEVEX.Formula.Functions.Interfaces;
using FENDEVEX.Formula.Utils;
using Xunit;

namespace Formula.Tests
{
    /// <summary>Built-in function families run through formulas on small bar sets.</summary>
    public class FunctionTests
    {
        private static readonly double?[] Closes = { 1, 3, 2, 4, 3, 5 };

        [Fact]
        public void Averages_and_windows_need_enough_bars_and_skip_blanks()
        {
            // Index 2 is blank. For E the EMA restarts at 4 on bar 3, then 3.5 = (4+3)/2 and 4.25
            // = (3.5+5)/2 with weight 0.5 for n=3. For SU, bar 1 gives 1+3=4 and bar 4 gives
            // 4+3=7. A period of 0, as in LLV and HHVBARS, takes every bar so far.
            var r = Bars.Lines("M:MA(C,3);E:EMA(C,3);S:SMA(C,3,1);HH:HHV(C,3);LL:LLV(C,0);SU:SUM(C,2);CN:COUNT(C>2,3);HB:HHVBARS(C,0);MB:MA(C,3);", 1, 3, null, 4, 3, 5);
            Assert.Equal(new double?[] { null, null, null, null, null, 4 }, r["M"]);   // a blank bar breaks the window
            Assert.Equal(new double?[] { 1, 2, null, 4, 3.5, 4.25 }, r["E"]);          // restarts after a blank
            Assert.Equal(new double?[] { 1, 1.666667, null, 4, 3.666667, 4.111111 }, r["S"]);
            Assert.Equal(new double?[] { 1, 3, 3, 4, 4, 5 }, r["HH"]);        // fewer bars: the bars there are
            Assert.Equal(new double?[] { 1, 1, 1, 1, 1, 1 }, r["LL"]);
            Assert.Equal(new double?[] { 1, 4, null, null, 7, 8 }, r["SU"]);
            Assert.Equal(new double?[] { 0, 1, 1, 2, 2, 3 }, r["CN"]);
            Assert.Equal(new double?[] { 0, 0, 1, 0, 1, 0 }, r["HB"]);
        }

        [Fact]
        public void Math_functions_give_blank_for_blank_input_and_invalid_domains()
        {
            // LN(C-2) is blank for C=1 and C=2 (arguments -1 and 0) and gives 0 at C=3; SQRT(2-C)
            // is blank once C exceeds 2.
            var r = Bars.Lines("A:ABS(0-C);B:MOD(C,0);DZ:C/0;LN1:LN(C-2);R:ROUND(C/3,2);MX:MAX(C,2.5);SQ:SQRT(2-C);P:POW(C,2);", Closes);
            Assert.Equal(Closes, r["A"]);
            Assert.All(r["B"], v => Assert.Null(v));
            Assert.All(r["DZ"], v => Assert.Null(v));
            Assert.Equal(new double?[] { null, 0, null, 0.693147, 0, 1.098612 }, r["LN1"]);
            Assert.Equal(new double?[] { 0.33, 1, 0.67, 1.33, 1, 1.67 }, r["R"]);
            Assert.Equal(new double?[] { 2.5, 3, 2.5, 4, 3, 5 }, r["MX"]);
            Assert.Equal(new double?[] { 1, null, 0, null, null, null }, r["SQ"]);
            Assert.Equal(new double?[] { 1, 9, 4, 16, 9, 25 }, r["P"]);
        }

        [Fact]
        public void Logical_and_reference_functions()
        {
            // CROSS is 1 only where C rises past 2.5 from the bar before (1 to 3, then 2 to 4);
            // BARSLAST stays blank until the first close above 3.
            var r = Bars.Lines("I:IF(C>2,C,0-C);X:CROSS(C,2.5);EV:EVERY(C>0,3);BL:BARSLAST(C>3);VW:VALUEWHEN(C<3,C);R1:REF(C,2);N:NOT(C>2) AND 1 OR 0;", Closes);
            Assert.Equal(new double?[] { -1, 3, -2, 4, 3, 5 }, r["I"]);
            Assert.Equal(new double?[] { 0, 1, 0, 1, 0, 0 }, r["X"]);
            Assert.Equal(new double?[] { null, null, 1, 1, 1, 1 }, r["EV"]);
            Assert.Equal(new double?[] { null, null, null, 0, 1, 0 }, r["BL"]);
            Assert.Equal(new double?[] { 1, 1, 2, 2, 2, 2 }, r["VW"]);
            Assert.Equal(new double?[] { null, null, 1, 3, 2, 4 }, r["R1"]);
            Assert.Equal(new double?[] { 1, 0, 1, 0, 0, 0 }, r["N"]);
        }

        [Fact]
        public void Future_functions_read_later_bars_column_by_column()
        {
            // A is an intermediate (:=), so it has no output line. F at bar 1 is REFX's C[3]=4
            // plus MA(C,2)=(1+3)/2=2, giving 6; the last two bars have no bar two ahead.
            var r = Bars.Lines("A:=REFX(C,2);F:A+MA(C,2);P:PEAKBARS(C,1,1,0);", Closes);
            Assert.Equal(new double?[] { null, 6, 5.5, 8, null, null }, r["F"]);
            Assert.Equal(new double?[] { null, 0, 1, 0, 1, 0 }, r["P"]);
        }

        [Fact]
        public void Statistics_divide_by_zero_and_too_few_bars_give_blank()
        {
            // STD(C,1) divides by n-1 = 0. Over 1,3,2: STD is sqrt(2/2)=1, SLOPE against x=0,1,2
            // is 0.5, and FORCAST is the mean 2 plus half a step, 2.5.
            var r = Bars.Lines("S1:STD(C,1);S3:STD(C,3);VP:VARP(C,2);SL:SLOPE(C,3);FC:FORCAST(C,3);CR:CORRELATION(C,C,3);", Closes);
            Assert.All(r["S1"], v => Assert.Null(v));
            Assert.Equal(new double?[] { null, null, 1, 1, 1, 1 }, r["S3"]);
            Assert.Equal(new double?[] { null, 1, 0.25, 1, 0.25, 1 }, r["VP"]);
            Assert.Equal(new double?[] { null, null, 0.5, 0.5, 0.5, 0.5 }, r["SL"]);
            Assert.Equal(new double?[] { null, null, 2.5, 3.5, 3.5, 4.5 }, r["FC"]);
            Assert.Equal(new double?[] { null, null, 1, 1, 1, 1 }, r["CR"]);
        }

        [Fact]
        public void Time_functions_read_the_bar_key()
        {
            // Bar i is minute i past nine, so TIME gives 900, 901, 902 and BARPOS counts from 1;
            // TIMETOT0(93000) is 9*3600+30*60 = 34200 seconds.
            var r = Bars.Lines("D1:DATE;T1:TIME;H1:HOUR;M1:MINUTE;BPOS:BARPOS;T0:TIMETOT0(93000);", 1, 2, 3);
            Assert.Equal(new double?[] { 240102, 240102, 240102 }, r["D1"]);
            Assert.Equal(new double?[] { 900, 901, 902 }, r["T1"]);
            Assert.Equal(new double?[] { 9, 9, 9 }, r["H1"]);
            Assert.Equal(new double?[] { 0, 1, 2 }, r["M1"]);
            Assert.Equal(new double?[] { 1, 2, 3 }, r["BPOS"]);
            Assert.Equal(34200, r["T0"][0]);
        }

        [Fact]
        public void Trade_instructions_follow_conditions_and_autofilter()
        {
            var storage = Bars.Storage(Closes);
            // Without the filter C>=3 would buy again while long (bars 3 and 4).
            var runnable = Bars.Run("C>REF(C,1),BK;\nC>=3,BK;\nC<REF(C,1),SP;\nMULTSIG;\nAUTOFILTER;", storage);

            // Each signal is its bar index plus instruction; for example bar 1 closes 3 above 1
            // and buys (1BK), and bar 2 closes 2 below 3 and sells (2SP).
            var trade = (TradeFunctions)runnable.Formula.OfFunctions<ITradeFunctions>();
            Assert.Equal(new[] { "1BK", "2SP", "3BK", "4SP", "5BK" }, trade.Signals.Select(s => s.Index + s.Instruction));
        }

        /// <summary>
        /// Subclass that exposes FunctionsBase's average helpers to the test.
        /// </summary>
        private sealed class Averages : FunctionsBase
        {
            public double? Ema(BarDataField<double?> x, int n) => ExponentialMovingAverage(x, x.Position, n);

            /// <summary>
            /// The same data and period fields are passed for each bar, so the quick form can carry
            /// its earlier results forward.
            /// </summary>
            public double? QuickEma(BarDataField<double?> x, int n, BarDataField<double?> data, BarDataField<double?> period) =>
                QuickExponentialMovingAverage(null, x, x.Position, n, data, period);
        }

        private static BarDataField<double?> Field(params double?[] values)
        {
            var field = new BarDataField<double?>("F");
            field.AddRange(values);
            return field;
        }

        [Fact]
        public void Exponential_averages_smooth_by_two_over_n_plus_one()
        {
            // n = 3 gives the weight 0.5: 10, then 20 gives 15, then 30 gives 22.5.
            var x = Field(10, 20, 30);
            BarDataField<double?> data = Field(new double?[3]), period = Field(new double?[3]);
            var quick = new double?[3];
            for (var i = 0; i < 3; i++)
            {
                // Position selects the current bar, as the runtime sets it for each bar.
                x.Position = i;
                quick[i] = new Averages().QuickEma(x, 3, data, period);
            }
            Assert.Equal(new double?[] { 10, 15, 22.5 }, quick);
            x.Position = 1;
            // The full EMA at bar 1 gives the same 15 as the quick form.
            Assert.Equal(15, new Averages().Ema(x, 3));
        }

        [Fact]
        public void Trading_time_close_segment_keeps_its_own_span_and_a_segment_end_is_found()
        {
            // A night session past midnight whose close part (02:15 to 02:30) lies after midnight too.
            var night = TradingTime.Parse("21:00:00~02:30:00~02:15:00");
            // Noon lies outside the close segment, and its span is 15 minutes even though it falls
            // after midnight.
            Assert.False(night.CloseSegments[0].Contains(new TimeSpan(12, 0, 0), out _));
            Assert.Equal(TimeSpan.FromMinutes(15), night.CloseSegments[0].Duration);

            // A session that ends at midnight: that instant is its segment's close.
            var wednesday = new DateTime(2026, 12, 16);
            Assert.True(TradingTime.Parse("21:00:00~00:00:00").InSegmentClose(wednesday, out _));
        }
    }
}
