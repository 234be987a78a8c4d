using App.GridExtensions ;
using System.Drawing ;
using DevExpress.XtraGrid.Utils ;
using FENDEVEX.Lib.GridExt ;

namespace App.GridExtensions
{
	/// <summary>
	/// Carries one grid cell's value together with its look. The colour and font values take effect
	/// only when their matching Use flag is set, so setting a colour alone leaves the cell
	/// unchanged.
	/// </summary>
	internal interface ICellFormat : App.GridColumns.IGridColumnBinding, ICellChangeHint
	{
		// ==================== 属性 ====================
		#region 属性

		/// <summary>
		/// 值
		/// </summary>
		object Value { get; set; }

		/// <summary>
		/// 使用前景颜色
		/// </summary>
		bool UseForeColor { get; set; }

		/// <summary>
		/// 前景颜色
		/// </summary>
		Color ForeColor { get; set; }

		/// <summary>
		/// 使用背景颜色
		/// </summary>
		bool UseBackColor { get; set; }

		/// <summary>
		/// 背景颜色
		/// </summary>
		Color BackColor { get; set; }

		/// <summary>
		/// 空值文本显示
		/// </summary>
		string NullText { get; set; }

		/// <summary>
		/// 使用Font
		/// </summary>
		bool UseFont { get; set; }

		/// <summary>
		/// Font
		/// </summary>
		Font Font { get; set; }

		#endregion 属性

	}
}
