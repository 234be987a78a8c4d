/*
 * Declares a contract that accepts a notifier and receives change notifications with optional old
 * and new arguments.
 */
using FENDEVEX.Lib.CustomPages;
using FENDEVEX.Lib.GridExt;

namespace App.Notifications
{
	internal interface INotificationReceiver
	{
		/// <summary>
		/// Both argument objects default to null, so a caller may pass only the change kind.
		/// </summary>
		void ReceiveNotification(EnumArgsChangedType kind, object argsOld = null, object argsNew = null);

		void SetNotifier(NotifyArgsChanged notifier);
	}
}
