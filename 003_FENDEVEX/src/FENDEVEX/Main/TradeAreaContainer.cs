using System.Drawing;
using FENDEVEX.Hosting;

namespace FENDEVEX.Main
{
    /// <summary>
    /// Trade area of the layout: a header with the area's title, re-login, refresh and lock, and
    /// the trade panel below it.
    /// </summary>
    public partial class TradeAreaContainer
    {
        public TradeAreaContainer()
        {
            InitializeComponent();
            FontTxt = new Font(Font.FontFamily, 10f, FontStyle.Bold);
            AppHost.Default.UIStyleService.RegisterRender(this);
        }
    }
}
