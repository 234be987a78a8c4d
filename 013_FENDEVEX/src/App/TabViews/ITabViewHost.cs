/*
 * Declares a contract for building a tab view for a given owning widget view sheet.
 */
using DevExpress.XtraTab ;
using FENDEVEX.Lib.CustomPages ;

namespace App.TabViews
{
	internal interface ITabViewHost
	{
		void CreateTabView(WidgetViewSheet sheetOwner);
	}
}
