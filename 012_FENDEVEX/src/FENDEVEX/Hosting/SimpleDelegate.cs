/*
 * Declares delegate signatures for keyword search, item selection, saving pending changes with
 * extra IContentChanged targets, and producing ITaskObject instances.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FENDEVEX.Hosting.Utils;

namespace FENDEVEX.Hosting
{
    public delegate IList<ISearchItem> TypeOfSearch_KeyWord(string keyword);
    public delegate void TypeOfSearch_Selected(ISearchItem selectedItem);

    public delegate EnumChangedHandleResult TypeOfTrySaveAllChanged(params IContentChanged[] others);

    public delegate ITaskObject TypeOfTask();

}
