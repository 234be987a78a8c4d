using System.Windows.Forms;

namespace System
{
    public static class ControlCollectionExtension
    {
        /// <summary>
        /// Extension on a control collection, meant to return its first control or null.
        /// </summary>
        public static Control GetFirstOrDefault(this Control.ControlCollection coll)
        {
            return null;
        }
    }
}
