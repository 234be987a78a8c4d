/*
 * Declares m_NotifyList for IArgsChangedNotify listeners. Every Register, Unregister and NotifyAll
 * method has an empty body, and GetCopiedNotifyList returns null, so calls change nothing.
 */
using System.Collections;
using System.Collections.Generic;

namespace FENDEVEX.Lib.CustomPages
{
	internal class ChangedNotifyMgr
	{
		private List<IArgsChangedNotify> m_NotifyList;

		public void Register(IArgsChangedNotify notify)
		{
		}

		public void Register(object notify)
		{
		}

		public void Unregister(IArgsChangedNotify notify)
		{
		}

		public void Unregister(object notify)
		{
		}

		public void Unregister(ICollection notifyList)
		{
		}

		private void NotifyAll(EnumArgsChangedType type, object args = null, object sender = null)
		{
		}

		private IArgsChangedNotify[] GetCopiedNotifyList()
		{
			return null;
		}
	}
}
