/*
 * Feeds a Lobster chart from a bar storage and from formula indicators run on that storage. The
 * constructor points the chart's OHLC, volume, open-interest, key and start-time column names at
 * the storage's field names and subscribes to its load, append and tick events. Each event
 * triggers Sync, which copies every base field and every indicator output into the chart's
 * DataTable. AddIndicator wraps the shared storage in an IndicatorStorage that records the output
 * fields the formula registers, and OutputFields turns each new one into a LineShape in the
 * indicator's pane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using FENDEVEX.Formula;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Formula.Functions.Implements;
using FENDEVEX.Formula.Functions.Interfaces;
using FENDEVEX.Formula.Runtime;
using LobsterNet;
using ML.Common.Data;

namespace FENDEVEX.Chart
{
    /// <summary>
    /// Binds a chart control to the formula engine's bar storage: the bars loaded, appended or ticked into
    /// <see cref="BarDataStorage"/> become the rows of the chart's data source, with one column per field, and the
    /// compiled formulas attached as indicators run on that storage and give the indicator lines.
    /// </summary>
    public class ChartEngine : IDisposable
    {
        /// <summary>
        /// Default palette for indicator lines, picked by how many lines the indicator already has:
        /// the first line is White, the sixth Orange and the seventh White again (6 % 6 = 0).
        /// </summary>
        private static readonly Color[] LineColors = { Color.White, Color.Yellow, Color.Magenta, Color.Lime, Color.DeepSkyBlue, Color.Orange };

        /// <summary>
        /// Kept in the order indicators were added; Sync appends their output columns in this order
        /// after the eight base fields.
        /// </summary>
        private readonly List<Indicator> indicators = new List<Indicator>();

        /// <summary>
        /// Ties a running formula to its storage wrapper, its pane and the LineShapes made for its
        /// outputs, so removal can undo exactly these.
        /// </summary>
        private class Indicator
        {
            public IFormulaRunnable Runnable;
            public IndicatorStorage Storage;
            public ChartDiv Div;
            public List<LineShape> Lines;
        }

        /// <summary>
        /// The chart's bar storage as one indicator's formula sees it: everything goes to the shared storage, and the
        /// output lines the formula registers are noted so the chart can show them.
        /// </summary>
        private sealed class IndicatorStorage : IBarDataStorage
        {
            /// <summary>
            /// Every member below forwards to this shared storage, so the chart and all indicators
            /// see the same bars and fields.
            /// </summary>
            private readonly IBarDataStorage s;

            public IndicatorStorage(IBarDataStorage storage)
            {
                s = storage;
            }

            public List<IBarDataField> Outputs { get; } = new List<IBarDataField>();

            public BarDataField<string> Key => s.Key;
            public BarDataField<double?> Vol => s.Vol;
            public BarDataField<double?> Open => s.Open;
            public BarDataField<double?> High => s.High;
            public BarDataField<double?> Low => s.Low;
            public BarDataField<double?> Close => s.Close;
            public BarDataField<double?> OpenInterest => s.OpenInterest;
            public BarDataField<DateTime> KTimeStart => s.KTimeStart;
            public BarDataField<string> AllowTradeTime => s.AllowTradeTime;
            public FENDEVEX.Hosting.CmdArgForCandle CmdArgForCandle { get => s.CmdArgForCandle; set => s.CmdArgForCandle = value; }
            public string ExchangedId { get => s.ExchangedId; set => s.ExchangedId = value; }
            public string InstrumentID { get => s.InstrumentID; set => s.InstrumentID = value; }
            public bool IsPrimarySerial { get => s.IsPrimarySerial; set => s.IsPrimarySerial = value; }
            public string RealInstrumentID { get => s.RealInstrumentID; set => s.RealInstrumentID = value; }
            public bool IsPrimary { get => s.IsPrimary; set => s.IsPrimary = value; }
            public double JumpValue => s.JumpValue;
            public int Digit => s.Digit;
            public object Locker => s.Locker;
            public int Count => s.Count;
            public int LastIndex => s.LastIndex;
            public event EventHandler<IndexRangeEventArgs> OnLoad { add => s.OnLoad += value; remove => s.OnLoad -= value; }
            public event EventHandler<IndexRangeEventArgs> OnAppendHistory { add => s.OnAppendHistory += value; remove => s.OnAppendHistory -= value; }
            public event EventHandler<IndexRangeEventArgs> OnTick { add => s.OnTick += value; remove => s.OnTick -= value; }
            public event EventHandler<EventArgs> OnClearItems { add => s.OnClearItems += value; remove => s.OnClearItems -= value; }
            public int FindKeyIndex(string key, bool reverseFind = false) => s.FindKeyIndex(key, reverseFind);

            public void RegisterBarDataField(IList<IBarDataField> barDataFields)
            {
                s.RegisterBarDataField(barDataFields);
                // Only named, non-base double? fields become outputs, and a name already listed is
                // skipped, so one field gives one line; string and DateTime fields still reach the
                // storage but are not drawn.
                lock (Outputs)
                    Outputs.AddRange(barDataFields.Where(f => !f.IsBaseData && !f.IsAnonymous && f is BarDataField<double?> && !Outputs.Any(o => o.Name == f.Name)));
            }

            public void UnRegisterBarDataField(IList<string> barDataFieldNames) => s.UnRegisterBarDataField(barDataFieldNames);
            public bool TryGetBarDataField(string name, out IBarDataField barDataField) => s.TryGetBarDataField(name, out barDataField);
            public bool TryGetBarDataField<T>(string name, out BarDataField<T> barDataField) => s.TryGetBarDataField(name, out barDataField);
            public void Load(IList<DataFieldValueList> items) => s.Load(items);
            public void AppendHistory(IList<DataFieldValueList> items) => s.AppendHistory(items);
            public IList<int> Tick(IList<DataFieldValueList> items) => s.Tick(items);

            /// <summary>
            /// Does nothing, so disposing an indicator leaves the shared storage, which the engine
            /// and other indicators keep using, as it was.
            /// </summary>
            public void Dispose()
            {
            }
        }

        /// <summary>
        /// With no storage given, a new DataStorage is used. The chart's field names are set to the
        /// storage's field names so they match the columns Sync creates. Sync is not called here,
        /// so the table stays empty until the first storage event or an explicit Sync.
        /// </summary>
        public ChartEngine(Lobster lobster, IBarDataStorage storage = null)
        {
            Lobster = lobster;
            BarDataStorage = storage ?? new DataStorage();
            lobster.XScaleField = BarDataStorage.Key.Name;
            lobster.FieldOpen = BarDataStorage.Open.Name;
            lobster.FieldHigh = BarDataStorage.High.Name;
            lobster.FieldLow = BarDataStorage.Low.Name;
            lobster.FieldClose = BarDataStorage.Close.Name;
            lobster.FieldVol = BarDataStorage.Vol.Name;
            lobster.FieldOpenInterest = BarDataStorage.OpenInterest.Name;
            lobster.FieldStartTime = BarDataStorage.KTimeStart.Name;
            if (lobster.DataSource == null)
                lobster.DataSource = new MyDataTable();
            lobster.InitDefaultDivs();
            AttachStorage();
        }

        public Lobster Lobster { get; }

        public IBarDataStorage BarDataStorage { get; }

        public IEnumerable<IFormulaRunnable> Indicators => indicators.Select(i => i.Runnable);

        /// <summary>
        /// Runs the compiled formula on the bars and shows its output fields as lines, in the main pane or in a new
        /// pane below.
        /// </summary>
        public IFormulaRunnable AddIndicator(IFormula formula, bool inMainDiv = false)
        {
            var storage = new IndicatorStorage(BarDataStorage);
            var runnable = new FormulaRunnableBase(formula, storage);
            // A pane of its own is added unless inMainDiv is set; RemoveIndicator later tells the
            // two apart by the div's IsMain2 flag.
            var div = inMainDiv ? Lobster.MainDiv : Lobster.AddDiv(formula.Name, 20);
            indicators.Add(new Indicator { Runnable = runnable, Storage = storage, Div = div, Lines = new List<LineShape>() });
            runnable.Start();
            // The chart reads the storage after the formulas have run on each change.
            DetachStorage();
            // Re-adding OnStorageChanged after the removal above moves it to the end of each
            // event's invocation list, behind any handler subscribed before this point.
            AttachStorage();
            // Adds columns and lines for the outputs registered so far; outputs registered later
            // appear on the next Sync.
            Sync();
            Lobster.ResetSize();
            return runnable;
        }

        public void RemoveIndicator(IFormulaRunnable runnable)
        {
            var indicator = indicators.FirstOrDefault(i => i.Runnable == runnable);
            if (indicator == null)
                return;
            indicators.Remove(indicator);
            // The main pane is shared, so only this indicator's lines leave it; a pane of its own
            // is removed whole.
            if (indicator.Div.IsMain2)
                indicator.Lines.ForEach(l => indicator.Div.Shapes.Remove(l));
            else
                Lobster.RemoveDiv(indicator.Div);
            runnable.Dispose();
            Sync();
            Lobster.ResetSize();
        }

        /// <summary>The indicator's output lines, each shown once it has been registered.</summary>
        private static List<IBarDataField> OutputFields(Indicator indicator)
        {
            List<IBarDataField> outputs;
            lock (indicator.Storage.Outputs)
                outputs = indicator.Storage.Outputs.ToList();
            // A line is made once per field name, matched by ShapeID, so repeated Syncs add no
            // duplicates; the ShapeID is the column name that Sync fills.
            foreach (var field in outputs.Where(f => !indicator.Lines.Any(l => l.ShapeID == f.Name)))
            {
                var line = new LineShape { ShapeID = field.Name, Title = field.Name, LineColor = LineColors[indicator.Lines.Count % LineColors.Length] };
                // A paint style from the formula's DrawFunctions overrides the palette: an empty
                // style colour keeps the palette colour, and a null or 0 width gives 1 while 3
                // stays 3.
                if (indicator.Runnable.Formula.OfFunctions<IDrawFunctions>() is DrawFunctions draw && draw.PaintStyles.TryGetValue(field.Name, out var style))
                {
                    line.LineColor = style.LineColor.IsEmpty ? line.LineColor : style.LineColor;
                    line.LineWidth = Math.Max(1, style.LineWidth ?? 1);
                }
                indicator.Div.Shapes.Add(line);
                indicator.Lines.Add(line);
            }
            return outputs;
        }

        private void AttachStorage()
        {
            BarDataStorage.OnLoad += OnStorageChanged;
            BarDataStorage.OnAppendHistory += OnStorageChanged;
            BarDataStorage.OnTick += OnStorageChanged;
        }

        private void DetachStorage()
        {
            BarDataStorage.OnLoad -= OnStorageChanged;
            BarDataStorage.OnAppendHistory -= OnStorageChanged;
            BarDataStorage.OnTick -= OnStorageChanged;
        }

        /// <summary>
        /// The changed index range is ignored, and every event rewrites the whole table.
        /// </summary>
        private void OnStorageChanged(object sender, IndexRangeEventArgs e)
        {
            Sync();
        }

        /// <summary>Copies the storage (base fields and the indicators' fields) into the chart's rows.</summary>
        public void Sync()
        {
            var table = Lobster.DataSource;
            lock (BarDataStorage.Locker)
            {
                var fields = new List<IBarDataField> { BarDataStorage.Key, BarDataStorage.KTimeStart, BarDataStorage.Open, BarDataStorage.High, BarDataStorage.Low, BarDataStorage.Close, BarDataStorage.Vol, BarDataStorage.OpenInterest };
                fields.AddRange(indicators.SelectMany(OutputFields));
                // DateTime and string fields keep their types as columns, and every other field
                // becomes a double column; existing columns are never removed or retyped.
                foreach (var field in fields)
                    if (!table.Columns.Contains(field.Name))
                        table.Columns.Add(field.Name, field is BarDataField<DateTime> ? typeof(DateTime) : field is BarDataField<string> ? typeof(string) : typeof(double));
                int count = BarDataStorage.Count;
                // Row count is made equal to the bar count: with 105 rows and a Count of 100, the
                // last five rows go, and with 95 rows five are appended; every row is then
                // rewritten.
                while (table.Rows.Count > count)
                    table.Rows.RemoveAt(table.Rows.Count - 1);
                while (table.Rows.Count < count)
                    table.Rows.Add(table.NewRow());
                for (int n = 0; n < count; n++)
                {
                    var row = table.Rows[n];
                    foreach (var field in fields)
                        row[field.Name] = ValueAt(field, n);
                }
            }
        }

        private static object ValueAt(IBarDataField field, int n)
        {
            // An indicator field may hold fewer values than there are bars, so rows past its end
            // get DBNull.
            if (n >= field.Count)
                return DBNull.Value;
            switch (field)
            {
                case BarDataField<double?> number:
                    var v = number.Bars[n].Value;
                    // Null and NaN both become DBNull, so the cell is empty rather than NaN.
                    return v.HasValue && !double.IsNaN(v.Value) ? (object)v.Value : DBNull.Value;
                case BarDataField<DateTime> time:
                    return time.Bars[n].Value;
                case BarDataField<string> text:
                    return (object)text.Bars[n].Value ?? DBNull.Value;
            }
            return DBNull.Value;
        }

        public void Dispose()
        {
            // Unsubscribing first means no Sync runs while the runnables are disposed; the chart,
            // its panes and the storage are left as they are.
            DetachStorage();
            foreach (var indicator in indicators)
                indicator.Runnable.Dispose();
            indicators.Clear();
        }
    }
}
