/*
 * Declares two contracts: one builds tab views on a WidgetViewSheet, the other receives
 * argument-change notifications and takes its notifier.
 */
using System;

namespace FENDEVEX.Lib.CustomPages
{
    interface ICustomPageCreator
    {
        void CreateTabView(WidgetViewSheet view);
    }

    interface IArgsChangedNotify
    {
        void ReceiveNotification(EnumArgsChangedType type, Object args = null, Object sender = null);
        void SetNotifier(NotifyArgsChanged notify);
    }
}
