/*
 * Holds the bar series of one contract as parallel fields that all keep the same row count. Base
 * fields cover the key, prices, volume, open interest, start time and trade time, and formulas can
 * register further fields by name or anonymously. Load replaces every row, AppendHistory inserts
 * older rows at the front, and Tick updates rows by key or appends new ones. Each of them fills
 * base values through InsertBar and SetValues, pads the extra fields with default rows to keep
 * them aligned, and raises its event with the touched index range after leaving the lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FENDEVEX.Formula.DataStorage;
using FENDEVEX.Hosting;

namespace FENDEVEX.Formula.Runtime
{
    /// <summary>
    /// <see cref="IBarDataStorage"/> of one contract and period: one row per bar, ordered by its
    /// key (time key yyyyMMddHHmmss), the base price fields plus the fields formulas register.
    /// </summary>
    public class DataStorage : IBarDataStorage
    {
        /// <summary>Name of the key field (bar time key).</summary>
        public const string DateTimeTimeKey = nameof(Key);

        /// <summary>
        /// Named fields are keyed case-insensitively, so "close" and "Close" resolve to the same
        /// field; the constructor enters the base fields here.
        /// </summary>
        private readonly Dictionary<string, IBarDataField> _fields = new Dictionary<string, IBarDataField>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Anonymous fields are tracked by reference, are not reachable through TryGetBarDataField,
        /// and are still cleared and padded along with the named fields.
        /// </summary>
        private readonly List<IBarDataField> _anonymousFields = new List<IBarDataField>();

        public DataStorage(double jumpValue = 1, int digit = 0)
        {
            JumpValue = jumpValue;
            Digit = digit;
            foreach (var field in BaseFields)
                _fields[field.Name] = field;
        }

        /// <summary>
        /// Count follows Key, so a row only counts once Key has it; InsertBar inserts a default row
        /// into every base field, Key included.
        /// </summary>
        public BarDataField<string> Key { get; } = new BarDataField<string>(nameof(Key), false, true) { DataType = typeof(string) };
        public BarDataField<double?> Vol { get; } = new VolDataField(FormulaConst.BarBaseDataFileName.Vol);
        public BarDataField<double?> Open { get; } = new OpenDataField(FormulaConst.BarBaseDataFileName.Open);
        public BarDataField<double?> High { get; } = new HighDataField(FormulaConst.BarBaseDataFileName.High);
        public BarDataField<double?> Low { get; } = new LowDataField(FormulaConst.BarBaseDataFileName.Low);
        public BarDataField<double?> Close { get; } = new CloseDataField(FormulaConst.BarBaseDataFileName.Close);
        public BarDataField<double?> OpenInterest { get; } = new OpiDataField(FormulaConst.BarBaseDataFileName.Opi);
        public BarDataField<DateTime> KTimeStart { get; } = new BarDataField<DateTime>(nameof(KTimeStart), false, true) { DataType = typeof(DateTime) };
        public BarDataField<string> AllowTradeTime { get; } = new BarDataField<string>(nameof(AllowTradeTime), false, true) { DataType = typeof(string) };

        private IEnumerable<IBarDataField> BaseFields => new IBarDataField[] { Key, Vol, Open, High, Low, Close, OpenInterest, KTimeStart, AllowTradeTime };

        public CmdArgForCandle CmdArgForCandle { get; set; }
        public string ExchangedId { get; set; }
        public string InstrumentID { get; set; }
        public bool IsPrimarySerial { get; set; }
        public string RealInstrumentID { get; set; }
        public bool IsPrimary { get; set; }
        public double JumpValue { get; set; }
        public int Digit { get; set; }
        public object Locker { get; } = new object();

        public event EventHandler<IndexRangeEventArgs> OnLoad;
        public event EventHandler<IndexRangeEventArgs> OnAppendHistory;
        public event EventHandler<IndexRangeEventArgs> OnTick;
        public event EventHandler<EventArgs> OnClearItems;

        public int Count => Key.Count;

        public int LastIndex => Count - 1;

        /// <summary>
        /// Tick passes reverseFind as true and treats a negative result as an unknown key.
        /// </summary>
        public int FindKeyIndex(string key, bool reverseFind = false) => Key.FindIndex(k => k == key, reverseFind);

        /// <summary>
        /// A field already present is skipped, matched by name for named fields or by instance for
        /// anonymous ones, so registering it twice keeps its values. A new field is cleared and
        /// padded with Count default rows so it lines up with the existing bars. Example: with 500
        /// bars loaded, a new field gets rows 0 to 499, all default.
        /// </summary>
        public void RegisterBarDataField(IList<IBarDataField> barDataFields)
        {
            lock (Locker)
                foreach (var field in barDataFields)
                {
                    if (field.IsAnonymous ? _anonymousFields.Contains(field) : _fields.ContainsKey(field.Name))
                        continue;
                    if (field.IsAnonymous) _anonymousFields.Add(field); else _fields[field.Name] = field;
                    field.Clear();
                    field.AddRangeDefault(Count);
                }
        }

        /// <summary>
        /// Base fields cannot be removed and unknown names are ignored; anonymous fields cannot be
        /// named here, so they stay registered.
        /// </summary>
        public void UnRegisterBarDataField(IList<string> barDataFieldNames)
        {
            lock (Locker)
                foreach (var name in barDataFieldNames)
                    if (_fields.TryGetValue(name, out var field) && !BaseFields.Contains(field))
                        _fields.Remove(name);
        }

        /// <summary>
        /// A null name is looked up as the empty string, because Dictionary throws on a null key.
        /// </summary>
        public bool TryGetBarDataField(string name, out IBarDataField barDataField) => _fields.TryGetValue(name ?? "", out barDataField);

        public bool TryGetBarDataField<T>(string name, out BarDataField<T> barDataField)
        {
            // Returns false both when the name is unknown and when the field holds another value
            // type, for example asking for double? on the string Key field.
            barDataField = TryGetBarDataField(name, out var field) ? field as BarDataField<T> : null;
            return barDataField != null;
        }

        /// <summary>Replaces all bars.</summary>
        public void Load(IList<DataFieldValueList> items)
        {
            // Clearing everything and then inserting at Count appends the bars in sorted order.
            // Extra fields are padded once at the end with Count defaults, because InsertBar only
            // grows the base fields.
            lock (Locker)
            {
                foreach (var field in AllFields) field.Clear();
                // OnClearItems fires inside the lock before any new bar exists. OnLoad fires after
                // the lock and still fires when there are no items, with the range 0 to -1.
                OnClearItems?.Invoke(this, EventArgs.Empty);
                foreach (var item in Sorted(items)) InsertBar(Count, item);
                foreach (var field in ExtraFields) field.AddRangeDefault(Count);
            }
            OnLoad?.Invoke(this, new IndexRangeEventArgs(0, LastIndex));
        }

        /// <summary>Adds older bars before the first one (bars already held are skipped).</summary>
        public void AppendHistory(IList<DataFieldValueList> items)
        {
            int added;
            lock (Locker)
            {
                // Only items whose key is ordinally less than the current first key are kept, so
                // overlapping or repeated history is dropped. When the storage is empty, every
                // item is kept.
                var first = Count > 0 ? Key.Bars[0].Value : null;
                var older = Sorted(items).Where(i => first == null || string.CompareOrdinal(i.Key, first) < 0).ToList();
                added = older.Count;
                // Inserting older[i] at index i keeps ascending order because older is sorted.
                // Extra fields then get the same number of default rows at index 0, so their
                // existing values shift in step. Example: three older bars become rows 0 to 2, and
                // the event range is 0 to 2.
                for (var i = 0; i < older.Count; i++) InsertBar(i, older[i]);
                foreach (var field in ExtraFields)
                    for (var i = 0; i < added; i++) field.InsertDefault(0);
            }
            if (added > 0)
                OnAppendHistory?.Invoke(this, new IndexRangeEventArgs(0, added - 1));
        }

        /// <summary>Updates the bar of each key, adding new bars at the end.</summary>
        public IList<int> Tick(IList<DataFieldValueList> items)
        {
            var changed = new List<int>();
            lock (Locker)
                foreach (var item in Sorted(items))
                {
                    // A key that is already held updates that row in place; an unknown key is
                    // appended as a new last row.
                    var index = FindKeyIndex(item.Key, true);
                    if (index < 0)
                    {
                        index = Count;
                        InsertBar(index, item);
                        foreach (var field in ExtraFields) field.AddRangeDefault(1);
                    }
                    else
                        SetValues(index, item);
                    // If items repeat a key, changed holds that index twice, and the event reports
                    // only the span from the smallest to the largest index.
                    changed.Add(index);
                }
            if (changed.Count > 0)
                OnTick?.Invoke(this, new IndexRangeEventArgs(changed.Min(), changed.Max()));
            return changed;
        }

        public void Dispose()
        {
            lock (Locker)
                foreach (var field in AllFields) field.Clear();
        }

        /// <summary>
        /// ExtraFields is every registered field except the nine base ones, that is, the fields
        /// InsertBar does not grow and the callers must pad themselves.
        /// </summary>
        private IEnumerable<IBarDataField> AllFields => _fields.Values.Concat(_anonymousFields).ToList();

        private IEnumerable<IBarDataField> ExtraFields => AllFields.Except(BaseFields).ToList();

        /// <summary>
        /// A null items list is treated as empty; the order comes from DataFieldValueListCompare.
        /// </summary>
        private static IEnumerable<DataFieldValueList> Sorted(IList<DataFieldValueList> items) =>
            (items ?? new List<DataFieldValueList>()).OrderBy(i => i, new DataFieldValueListCompare());

        private void InsertBar(int index, DataFieldValueList item)
        {
            foreach (var field in BaseFields) field.InsertDefault(index);
            // The key is set directly here because SetValues skips the Key field.
            Key.Bars[index].Value = item.Key;
            SetValues(index, item);
        }

        private void SetValues(int index, DataFieldValueList item)
        {
            foreach (var value in item)
            {
                // Values for unknown field names and for Key are ignored. Numbers and dates
                // convert with the invariant culture, and fields of any other type keep their
                // default.
                if (!TryGetBarDataField(value.FieldName, out var field) || field == Key) continue;
                if (field is BarDataField<double?> number)
                    number.Bars[index].Value = value.Value == null ? (double?)null : Convert.ToDouble(value.Value, CultureInfo.InvariantCulture);
                else if (field is BarDataField<DateTime> time)
                    time.Bars[index].Value = Convert.ToDateTime(value.Value, CultureInfo.InvariantCulture);
                else if (field is BarDataField<string> text)
                    text.Bars[index].Value = value.Value?.ToString();
            }
            // KTimeStart is taken from the first 14 characters of the key, parsed as
            // yyyyMMddHHmmss, only when no value has set it yet; if parsing fails it stays at
            // default(DateTime).
            if (KTimeStart.Bars[index].Value == default(DateTime) && item.Key != null && item.Key.Length >= 14 &&
                DateTime.TryParseExact(item.Key.Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var start))
                KTimeStart.Bars[index].Value = start;
        }
    }
}
