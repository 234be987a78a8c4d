/*
 * Declares grid cell contracts. A cell mapping ties a GridColumn and row handle to a value-changed
 * handler and redraw mode. Cell info adds a value and null text, plus colours and a font, each
 * paired with a Use flag.
 */
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace FENDEVEX.Lib.GridExt
{
    interface ICellInfo : ICellMapping, ICellChangeHint
    {
        object Value { get; set; }
        
        bool UseForeColor { get; set; }
        Color ForeColor { get; set; } 
        bool UseBackColor { get; set; }
        Color BackColor { get; set; }
        string NullText { get; set; }

        bool UseFont { get; set; }
        Font Font { get; set; }
    }

    interface ICellMapping
    {
        GridColumn Column { get; set; }
        int RowHandle { get; set; }
        CellValueChangedEventHandler ValueChanged { get; set; }
        EnumRedrawMode RedrawMode { get; set; }
    }
}
