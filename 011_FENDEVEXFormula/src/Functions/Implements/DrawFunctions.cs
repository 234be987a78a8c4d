/*
 * Implements the drawing and encrypted-model functions called by generated formula code.
 * DrawFunctions keeps drawings in a dictionary keyed by the call's source location and bar index,
 * so each call site holds at most one drawing per bar. Put adds or removes these entries, and
 * Drawings returns them ordered by bar. Output lines are written into bar fields of the context's
 * data storage instead; DrawField registers each field on first use and records its paint style
 * and placement in two case-insensitive maps. Line segments keep their start bar in an attached
 * per-call-site field and read the previous bar's entry, so the earlier bar must already be
 * evaluated. EncryptedOutputFunctions throws FormulaCodeException when an expiry date or
 * trade-login requirement fails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using FENDEVEX.Formula.CodeDom;
using FENDEVEX.Formula.CodeDom.Compiler;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Interfaces;

namespace FENDEVEX.Formula.Functions.Implements
{
    /// <summary>One drawing made by a formula on a bar (text, number, arrow, stick, line ...).</summary>
    public class DrawingItem
    {
        /// <summary>
        /// One of the upper-case kind strings passed to Put, such as "DRAWTEXT" or "STICKLINE".
        /// </summary>
        public string Kind { get; set; }
        /// <summary>
        /// Bar of the drawing; for DRAWLINE and DRAWLINE1 Segment overwrites it with the start bar
        /// of the segment.
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// Set only by Segment, to the bar where the segment ends; null for every other kind.
        /// </summary>
        public int? ToIndex { get; set; }
        public double? Value { get; set; }
        /// <summary>
        /// Second value whose meaning depends on the kind: the segment's end price, the stick's
        /// second price, KTEXT's alignment, the number shown by DRAWNUMBER, or the EMPTY flag of
        /// DRAWCOLORKLINE.
        /// </summary>
        public double? Value2 { get; set; }
        /// <summary>
        /// Display text, the formatted number, a sound name, "SOLID"/"HOLLOW" for sticks, or
        /// "EXTEND" for an extended DRAWLINE1.
        /// </summary>
        public string Text { get; set; }
        public Color Color { get; set; }
        /// <summary>
        /// Only DRAWGBK sets this second colour.
        /// </summary>
        public Color Color2 { get; set; }
        public PaintStyle PaintStyle { get; set; }
    }

    /// <summary>
    /// <see cref="IDrawFunctions"/>: output lines go to bar fields of the data storage, other
    /// drawings to <see cref="Drawings"/> (one per place in the formula and bar, so a new tick
    /// replaces the bar's drawing).
    /// </summary>
    public class DrawFunctions : FunctionsBase, IDrawFunctions
    {
        /// <summary>
        /// Key is (source location of the call, bar index); a new tick on the same bar replaces
        /// that call's entry instead of adding one.
        /// </summary>
        private readonly Dictionary<Tuple<TextLocation, int>, DrawingItem> _drawings = new Dictionary<Tuple<TextLocation, int>, DrawingItem>();

        /// <summary>Paint style of each output line, by field name.</summary>
        public IDictionary<string, PaintStyle> PaintStyles { get; } = new Dictionary<string, PaintStyle>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Output lines drawn in the main view or on their own axis.</summary>
        public IDictionary<string, string> LinePlacements { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Set by HIDEKLINE and never reset by this class.
        /// </summary>
        public bool KLineHidden { get; private set; }

        /// <summary>
        /// Builds a new list on each read, sorted by bar index.
        /// </summary>
        public IList<DrawingItem> Drawings => _drawings.Values.OrderBy(d => d.Index).ToList();

        /// <summary>
        /// The named colours are looked up in PaintStyle.FunctionColors by their upper-case formula
        /// names.
        /// </summary>
        public Color ColorRed(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORRED"];
        public Color ColorGreen(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORGREEN"];
        public Color ColorBlue(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORBLUE"];
        public Color ColorMagenta(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORMAGENTA"];
        public Color ColorGray(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORGRAY"];
        public Color ColorYellow(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORYELLOW"];
        public Color ColorLightGrey(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORLIGHTGREY"];
        public Color ColorLightRed(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORLIGHTRED"];
        public Color ColorLightGreen(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORLIGHTGREEN"];
        public Color ColorLightBlue(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORLIGHTBLUE"];
        public Color ColorBlack(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORBLACK"];
        public Color ColorWhite(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORWHITE"];
        public Color ColorCyan(FunctionContext<IDrawFunctions> context) => PaintStyle.FunctionColors["COLORCYAN"];

        /// <summary>Colour written as BBGGRR hex (COLOR0000FF is red).</summary>
        public Color CustomColor(FunctionContext<IDrawFunctions> context, string color)
        {
            // Throws FormatException for text that is not hexadecimal. Bytes are read low to high
            // as red, green, blue: "00FF80" gives 0x00FF80, so red 0x80 = 128, green 255, blue 0.
            var bgr = int.Parse(color, NumberStyles.HexNumber);
            return Color.FromArgb(bgr & 0xff, (bgr >> 8) & 0xff, (bgr >> 16) & 0xff);
        }

        /// <summary>
        /// Each component is clamped to 0..255 by Byte, with null read as 0.
        /// </summary>
        public Color Rgb(FunctionContext<IDrawFunctions> context, double? red, double? green, double? blue) =>
            Color.FromArgb(Byte(red), Byte(green), Byte(blue));

        public void DrawColorLine(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color1, Color color2) =>
            Put(context, "DRAWCOLORLINE", true, data, null, null, True(cond) ? color1 : color2);

        public void DrawText(FunctionContext<IDrawFunctions> context, double? cond, double? price, string text) =>
            Put(context, "DRAWTEXT", True(cond), price, null, text, context.PaintStyle?.LineColor ?? Color.Empty);

        public void DrawText(FunctionContext<IDrawFunctions> context, double? cond, double? price, string text, Color color) =>
            Put(context, "DRAWTEXT", True(cond), price, null, text, color);

        public void DrawNumber1(FunctionContext<IDrawFunctions> context, double? cond, double? data, double? number, double? precision) =>
            Put(context, "DRAWNUMBER", True(cond) && number != null, data, number, Number(number, precision), context.PaintStyle?.LineColor ?? Color.Empty);

        public void DrawNumber(FunctionContext<IDrawFunctions> context, double? cond, double? data, double? number, double? precision, Color color) =>
            Put(context, "DRAWNUMBER", True(cond) && number != null, data, number, Number(number, precision), color);

        /// <summary>POSITION 1 writes at PRICE, otherwise at the top of the view; LCR is the alignment.</summary>
        public void KText(FunctionContext<IDrawFunctions> context, double? cond, double? position, double? price, double? lrc, Color color, string text) =>
            Put(context, "KTEXT", True(cond), position == 1 ? price : null, lrc, text, color);

        public void PlaySound(FunctionContext<IDrawFunctions> context, double? cond, string name) =>
            Put(context, "PLAYSOUND", True(cond) && context.IsLastBar, null, null, name, Color.Empty);

        public void Sound(FunctionContext<IDrawFunctions> context, string name) =>
            Put(context, "SOUND", context.IsLastBar, null, null, name, Color.Empty);

        /// <summary>EMPTY 0 draws a filled stick, else a hollow one.</summary>
        public void StickLine(FunctionContext<IDrawFunctions> context, double? cond, double? p1, double? p2, Color color, double? empty) =>
            Put(context, "STICKLINE", True(cond), p1, p2, empty == 0 ? "SOLID" : "HOLLOW", color);

        public void DrawLine(FunctionContext<IDrawFunctions> context, double? cond1, double? p1, double? cond2, double? p2, Color color) =>
            Segment(context, "DRAWLINE", cond1, p1, cond2, p2, false, color);

        public void DrawGbk(FunctionContext<IDrawFunctions> context, double? cond, Color color1, Color color2, double? d)
        {
            // Recorded only on the last bar; on other bars Put removes this call's entry.
            var item = Put(context, "DRAWGBK", context.IsLastBar && True(cond), d, null, null, color1);
            // Put returns null when the drawing is removed, so the second colour is set only on a
            // recorded item.
            if (item != null) item.Color2 = color2;
        }

        public void DrawField(FunctionContext<IDrawFunctions> context, string name, double? value, bool isAnonymous, bool mainDiv = false, bool independentCoordinate = false)
        {
            var storage = context.DataStorage;
            // The first call for a name creates and registers the field, with the anonymous flag
            // taken from this first call only.
            if (!storage.TryGetBarDataField<double?>(name, out var field))
            {
                field = new BarDataField<double?>(name, isAnonymous, false) { DataType = typeof(double?) };
                storage.RegisterBarDataField(new List<IBarDataField> { field });
            }
            // An index outside the field's bars leaves the stored data unchanged, but the style
            // and placement below are still recorded.
            if (context.Index >= 0 && context.Index < field.Count)
                field.Bars[context.Index].Value = value;
            if (context.PaintStyle != null) PaintStyles[name] = context.PaintStyle;
            // When both flags are set, the main view wins.
            if (mainDiv || independentCoordinate) LinePlacements[name] = mainDiv ? "MainView" : "IndependentCoordinate";
        }

        public void ClearDrawField(FunctionContext<IDrawFunctions> context, string shortName)
        {
            // An unknown name is ignored; a known field has all its bar values reset by
            // SetAllDefault.
            if (context.DataStorage.TryGetBarDataField(shortName, out IBarDataField field))
                field.SetAllDefault();
        }

        public void HideKLine(FunctionContext<IDrawFunctions> context) => KLineHidden = true;

        public void DrawColorKLine(FunctionContext<IDrawFunctions> context, double? cond, Color color, double? empty) =>
            Put(context, "DRAWCOLORKLINE", True(cond), null, empty, null, color);

        public void PartLine(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color) =>
            Put(context, "PARTLINE", True(cond) && data != null, data, null, null, color);

        /// <summary>Like DRAWLINE; EXP 1 extends the line to the right.</summary>
        public void DrawLine1(FunctionContext<IDrawFunctions> context, double? c1, double? p1, double? c2, double? p2, double? exp) =>
            Segment(context, "DRAWLINE1", c1, p1, c2, p2, exp == 1, context.PaintStyle?.LineColor ?? Color.Empty);

        public void VertLine(FunctionContext<IDrawFunctions> context, double? cond, Color color) =>
            Put(context, "VERTLINE", True(cond), null, null, null, color);

        public void VertLine1(FunctionContext<IDrawFunctions> context, double? cond) =>
            Put(context, "VERTLINE", True(cond), null, null, null, context.PaintStyle?.LineColor ?? Color.Empty);

        public void DrawUpArrow(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color) =>
            Put(context, "DRAWUPARROW", True(cond), data, null, null, color);

        public void DrawDownArrow(FunctionContext<IDrawFunctions> context, double? cond, double? data, Color color) =>
            Put(context, "DRAWDOWNARROW", True(cond), data, null, null, color);

        public double? LineThick1(FunctionContext<IDrawFunctions> context) => 1;
        public double? LineThick2(FunctionContext<IDrawFunctions> context) => 2;
        public double? LineThick3(FunctionContext<IDrawFunctions> context) => 3;
        public double? LineThick4(FunctionContext<IDrawFunctions> context) => 4;
        public double? LineThick5(FunctionContext<IDrawFunctions> context) => 5;
        public double? LineThick6(FunctionContext<IDrawFunctions> context) => 6;
        public double? LineThick7(FunctionContext<IDrawFunctions> context) => 7;

        /// <summary>
        /// Returns the data storage's Digit as the formula's precision value.
        /// </summary>
        public double? PricePrecision(FunctionContext<IDrawFunctions> context) => context.DataStorage.Digit;

        /// <summary>
        /// Clamps to 0..255 and truncates: 300 gives 255, -5 gives 0, 12.7 gives 12, null gives 0.
        /// </summary>
        private static int Byte(double? v) => (int)Math.Max(0, Math.Min(255, v ?? 0));

        private static string Number(double? number, double? precision) =>
            number?.ToString("F" + (int)Math.Max(0, Math.Min(6, precision ?? 0)), CultureInfo.InvariantCulture);

        /// <summary>Records (or, when show is false, removes) the drawing of this call on this bar.</summary>
        private DrawingItem Put(IFunctionContext context, string kind, bool show, double? value, double? value2, string text, Color color)
        {
            // Location plus bar index identifies one call on one bar, so each call site keeps its
            // own drawing per bar.
            var key = Tuple.Create(context.Location, context.Index);
            if (!show)
            {
                // Hiding removes an earlier drawing this call made on the same bar, for example on
                // a previous tick.
                _drawings.Remove(key);
                return null;
            }
            var item = new DrawingItem { Kind = kind, Index = context.Index, Value = value, Value2 = value2, Text = text, Color = color, PaintStyle = context.PaintStyle };
            _drawings[key] = item;
            return item;
        }

        /// <summary>A line from the last bar where c1 held to a later bar where c2 holds.</summary>
        private void Segment(IFunctionContext context, string kind, double? c1, double? p1, double? c2, double? p2, bool extend, Color color)
        {
            // The attached "LastPoint" field holds, for each bar, the latest bar index up to it
            // where c1 held.
            var start = Attached(context, "LastPoint");
            // The start is read from the previous bar, so a segment never starts and ends on the
            // same bar; bar 0 has no start.
            var from = context.Index > 0 ? At(start, context.Index - 1) : null;
            if (start != null && context.Index < start.Count)
                start.Bars[context.Index].Value = True(c1) ? context.Index : from;
            // No drawing is made or removed when there is no start, c2 is false or p2 is null. For
            // example, with c1 true at bar 3 and c2 true at bar 7, bar 7 reads start 3 and draws
            // from bar 3 to bar 7.
            if (from == null || !True(c2) || p2 == null) return;
            var item = Put(context, kind, true, p1, p2, extend ? "EXTEND" : null, color);
            // The entry stays keyed by the end bar, but its Index is moved to the start bar.
            item.Index = (int)from.Value;
            item.ToIndex = context.Index;
        }
    }

    /// <summary>
    /// <see cref="IEncryptedOutputFunctions"/>: limits of an encrypted model, checked when it runs.
    /// </summary>
    public class EncryptedOutputFunctions : FunctionsBase, IEncryptedOutputFunctions
    {
        public void SetExpireDate(FunctionContext<IEncryptedOutputFunctions> context, string expireDate)
        {
            // The text must be exactly eight digits as year, month, day; anything else throws with
            // the call's position.
            if (!DateTime.TryParseExact(expireDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                throw new FormulaCodeException("无效的有效期: " + expireDate, context.Location.Column, context.Location.Line);
            // Today is compared with the date at midnight, so the model still runs on the expiry
            // date itself and fails from the next day on.
            if (DateTime.Today > date)
                throw new FormulaCodeException("模型已过期", context.Location.Column, context.Location.Line);
        }

        public void SetTradeAccount(FunctionContext<IEncryptedOutputFunctions> context, string account) => RequireTradeLogin(context);

        public void SetTradeLogin(FunctionContext<IEncryptedOutputFunctions> context) => RequireTradeLogin(context);

        private static void RequireTradeLogin(IFunctionContext context)
        {
            // Passes only when the formula's parameter items contain TradeLogin with value exactly
            // 1; missing items or any other value throws.
            var items = context.Formula.ParamItemSet;
            if (items == null || !items.TryGetValue(FormulaParamNames.TradeLogin, out var login) || login.Value != 1)
                throw new FormulaCodeException("该模型须登录交易账户后使用", context.Location.Column, context.Location.Line);
        }
    }
}
