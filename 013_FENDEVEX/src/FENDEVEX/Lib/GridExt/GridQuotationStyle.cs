using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FENDEVEX.Lib.VModel;

namespace FENDEVEX.Lib.GridExt
{
    public delegate void GridRowDoubleClickEventHandler(object sender, EventArgs e);

    /// <summary>A grid row that tells the direction its cell of a column is coloured by.</summary>
    public interface IQuoteDirectionSource
    {
        EnumMarketDirection DirectionOf(string fieldName);
    }

    /// <summary>
    /// 行情表样式: draws the quote cells of its grid view in the up/down colours of their direction and reports
    /// double clicks on rows.
    /// </summary>
    public class GridQuotationStyle : Component
    {
        private GridView ownerView;

        public static Color UpColor { get; set; } = Color.Red;
        public static Color DownColor { get; set; } = Color.LimeGreen;

        public Color ChangeHintColor { get; set; }

        public bool UseChangeHint { get; set; }

        public event GridRowDoubleClickEventHandler RowDoubleClick;

        public GridView OwnerView
        {
            get => ownerView;
            set
            {
                if (ownerView != null)
                {
                    ownerView.CustomDrawCell -= OnCustomDrawCell;
                    ownerView.DoubleClick -= OnDoubleClick;
                }
                ownerView = value;
                if (ownerView != null)
                {
                    ownerView.CustomDrawCell += OnCustomDrawCell;
                    ownerView.DoubleClick += OnDoubleClick;
                }
            }
        }

        /// <summary>The colour of a cell in a direction; NoChange keeps the grid's colour.</summary>
        public static Color ColorOf(EnumMarketDirection direction)
        {
            return direction == EnumMarketDirection.Up ? UpColor : direction == EnumMarketDirection.Down ? DownColor : Color.Empty;
        }

        private void OnCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == null || !(ownerView.GetRow(e.RowHandle) is IQuoteDirectionSource row)) return;
            var color = ColorOf(row.DirectionOf(e.Column.FieldName));
            if (!color.IsEmpty) e.Appearance.ForeColor = color;
        }

        private void OnDoubleClick(object sender, EventArgs e)
        {
            RowDoubleClick?.Invoke(this, e);
        }
    }
}
