/*
 * Declares a settable contract pairing a DevExpress grid column and row handle with a
 * cell-value-changed handler and a redraw mode; ICellFormat extends it with cell value, color,
 * font and null-text settings.
 */
using App.GridColumns ;
using DevExpress.XtraGrid ;
using DevExpress.XtraGrid.Columns ;
using DevExpress.XtraGrid.Views.Grid ;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using FENDEVEX.Lib.GridExt;

namespace App.GridColumns
{
	internal interface IGridColumnBinding
	{
		#region 属性

		/// <summary>
		/// 列
		/// </summary>
		DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }

		/// <summary>
		/// 行句柄
		/// </summary>
		int RowHandle { get; set; }

		/// <summary>
		/// 值改变
		/// </summary>
		CellValueChangedEventHandler ValueChanged { get; set; }

		/// <summary>
		/// 重绘模式
		/// </summary>
		EnumRedrawMode RedrawMode { get; set; }

		#endregion
	}
}
