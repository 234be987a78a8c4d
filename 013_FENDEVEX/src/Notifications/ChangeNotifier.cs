/*
 * Broadcasts change notifications among registered receivers. Register hands each receiver the
 * private NotifyReceivers delegate, and a receiver that calls it sends the change to every other
 * registered receiver. All access to the shared receiver list is locked, and each broadcast loops
 * over a copied array.
 */
using App.Notifications;
using System.Collections.Generic;

namespace Notifications
{
    /// <summary>
    /// 通知对象
    /// </summary>
    internal class ChangeNotifier
    {
        /// <summary>
        /// 注册接收通知对象
        /// </summary>
        public void Register(INotificationReceiver receiver)
        {
            if (receiver == null)
                return;

            lock (receivers)
            {
                receivers.AddIfNotContains(receiver);
            }
            // This runs outside the lock, after the receiver is added, so the receiver can
            // broadcast as soon as it holds the delegate.
            receiver.SetNotifier(NotifyReceivers);
        }
        /// <summary>
        /// 注册接收通知对象
        /// </summary>
        public void RegisterUntyped(object receiver)
        {
            // Objects that do not implement INotificationReceiver become null here and are ignored
            // by Register.
            Register(receiver as INotificationReceiver);
        }
        /// <summary>
        /// 注销接收通知对象
        /// </summary>
        public void Unregister(INotificationReceiver receiver)
        {
            if (receiver == null)
                return;
            lock (receivers)
            {
                receivers.Remove(receiver);
            }
        }
        public void UnregisterUntyped(object receiver)
        {
            Unregister(receiver as INotificationReceiver);
        }
        public void UnregisterAll(System.Collections.ICollection items)
        {
            if (items == null)
                return;
            foreach (var item in items)
            {
                UnregisterUntyped(item);
            }
        }
        private void NotifyReceivers(FENDEVEX.Lib.CustomPages.EnumArgsChangedType changeType, object data = null, object source = null)
        {
            INotificationReceiver sender = source as INotificationReceiver;
            //通知给接者，注意避免调用自身
            INotificationReceiver[] tipTargArr = GetReceiverSnapshot();
            foreach (INotificationReceiver x in tipTargArr)
            {
                // Reference comparison skips the receiver that raised the change; a null or
                // non-receiver source skips no one.
                if (x == sender)
                    continue;
                x.ReceiveNotification(changeType, data, source);
            }
        }
        private INotificationReceiver[] GetReceiverSnapshot()
        {
            lock (receivers)
            {
                // Copying under the lock lets receivers register or unregister during a broadcast
                // without disturbing the loop.
                return receivers.ToArray();
            }
        }

        List<INotificationReceiver> receivers = new List<INotificationReceiver>();
    }
}
