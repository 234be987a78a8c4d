/*
 * Keeps a per-key flag saying whether a key's default handling is suppressed. Keys never set read
 * as not suppressed, and setting a key again overwrites its flag.
 */
using FENDEVEX.Hosting;
using System.Collections.Concurrent;

namespace FENDEVEX.Main
{
    public class PreventDefaultEventImpl : IPreventDefaultEvent
    {
        ConcurrentDictionary<System.Windows.Forms.Keys, bool> preventKeyData =new ConcurrentDictionary<System.Windows.Forms.Keys, bool>();

        public bool IsDefaultPrevented(System.Windows.Forms.Keys keyData)
        {
            bool isPrevent;
            if (preventKeyData.TryGetValue(keyData,out isPrevent)) return isPrevent;

            return false;
        }

        public void SetPreventDefault(System.Windows.Forms.Keys keyData, bool isPrevent)
        {
            preventKeyData.AddOrUpdate(keyData, isPrevent, (k, b) => isPrevent);
        }
    }
}
