// Stand-in for the maker's ML.Common library (ML.Common.Grid.GridViewColumnProperty): a saved grid column.
using System.Windows.Forms;

namespace ML.Common.Grid
{
    public partial class GridViewColumnProperty
    {
        public DataGridViewColumn DataGridViewColumn { get; set; }
        public string DataPropertyName { get; set; }
    }
}
