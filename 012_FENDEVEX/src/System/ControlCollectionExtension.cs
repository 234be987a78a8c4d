using System.Windows.Forms;

namespace System
{
    public static class ControlCollectionExtension
    {
        /// <summary>
        /// Extension on a control collection, returning its first control or null.
        /// </summary>
        public static Control GetFirstOrDefault(this Control.ControlCollection coll)
        {
            return coll.Count > 0 ? coll[0] : null;
        }
    }
}
