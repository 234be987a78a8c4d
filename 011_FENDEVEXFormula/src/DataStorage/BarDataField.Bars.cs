namespace FENDEVEX.Formula.DataStorage
{
    public partial class BarDataField<T>
    {
        private string _shortName;

        /// <summary>简称; the name unless set.</summary>
        public string ShortName
        {
            get => _shortName ?? Name;
            set => _shortName = value;
        }

        /// <summary>Current bar: relative reads (this[0]) refer to it.</summary>
        public int Position { get; set; }

        /// <summary>Makes <paramref name="index"/> the current bar and returns the field.</summary>
        public BarDataField<T> Seek(int index)
        {
            Position = index;
            return this;
        }

        /// <summary>Cells by absolute bar index.</summary>
        public BarCells Bars => new BarCells(this);

        /// <summary>Stores a value at bar <paramref name="index"/>, makes it the current bar and returns the field.</summary>
        public BarDataField<T> At(int index, T value)
        {
            _items[index] = value;
            Position = index;
            return this;
        }

        public struct BarCells
        {
            private readonly BarDataField<T> _field;

            public BarCells(BarDataField<T> field) { _field = field; }

            public int Count => _field._items.Count;

            public BarCell this[int index] => new BarCell(_field, index);
        }

        /// <summary>One bar's value of a field.</summary>
        public sealed class BarCell
        {
            private readonly BarDataField<T> _field;
            private readonly int _index;

            public BarCell(BarDataField<T> field, int index)
            {
                _field = field;
                _index = index;
            }

            public T Value
            {
                get => _field._items[_index];
                set => _field._items[_index] = value;
            }
        }
    }

    /// <summary>Price field (close).</summary>
    public class CloseDataField : BarDataField<double?> { public CloseDataField(string name) : base(name, false, true) { DataType = typeof(double?); } }
    public class OpenDataField : BarDataField<double?> { public OpenDataField(string name) : base(name, false, true) { DataType = typeof(double?); } }
    public class HighDataField : BarDataField<double?> { public HighDataField(string name) : base(name, false, true) { DataType = typeof(double?); } }
    public class LowDataField : BarDataField<double?> { public LowDataField(string name) : base(name, false, true) { DataType = typeof(double?); } }
    public class VolDataField : BarDataField<double?> { public VolDataField(string name) : base(name, false, true) { DataType = typeof(double?); } }
    public class OpiDataField : BarDataField<double?> { public OpiDataField(string name) : base(name, false, true) { DataType = typeof(double?); } }

    /// <summary>Extra field of another data set and cycle.</summary>
    public class SimpleDataField : BarDataField<double?>
    {
        public SimpleDataField(string name, string dataSet, string cyleType) : base(name, false, true)
        {
            DataType = typeof(double?);
            DataSet = dataSet;
            CyleType = cyleType;
        }

        public string DataSet { get; }
        public string CyleType { get; }
    }
}
