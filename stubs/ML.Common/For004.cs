// Stand-in for the maker's ML.Common library (ML.Common.Grid.GridViewAttribute): members used by 004's grid row models.
using System;

namespace ML.Common.Grid
{
    /// <summary>Column caption, default visibility and width of a grid row property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public partial class GridViewAttribute : Attribute
    {
        public GridViewAttribute(string caption) : this(caption, true, 100) { }

        public GridViewAttribute(string caption, bool visible, int width)
        {
            Caption = caption;
            Visible = visible;
            Width = width;
        }

        public string Caption { get; }
        public bool Visible { get; }
        public int Width { get; }
    }
}
