namespace HWPOSTILLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET face of the control's _DHWPostilEvents source interface: one event a notification, each
    /// with its delegate. A runtime with COM events reads ComEventInterface and routes += and -= on the
    /// control to _DHWPostilEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DHWPostilEvents), typeof(_DHWPostilEvents_EventProvider)), ComVisible(false)]
    public interface _DHWPostilEvents_Event
    {
        event _DHWPostilEvents_NotifyClickEventHandler NotifyClick;
        event _DHWPostilEvents_NotifyChangeValueEventHandler NotifyChangeValue;
        event _DHWPostilEvents_NotifyResetEventHandler NotifyReset;
        event _DHWPostilEvents_NotifySumbitEventHandler NotifySumbit;
        event _DHWPostilEvents_NotifyDocOpenedEventHandler NotifyDocOpened;
        event _DHWPostilEvents_NotifyChangePageEventHandler NotifyChangePage;
        event _DHWPostilEvents_NotifyChangeCurrUserEventHandler NotifyChangeCurrUser;
        event _DHWPostilEvents_NotifyCloseDocEventHandler NotifyCloseDoc;
        event _DHWPostilEvents_NotifyChangePenColorEventHandler NotifyChangePenColor;
        event _DHWPostilEvents_NotifyChangePenWidthEventHandler NotifyChangePenWidth;
        event _DHWPostilEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady;
        event _DHWPostilEvents_NotifyMenuMsgEventHandler NotifyMenuMsg;
        event _DHWPostilEvents_NotifyModifyStatusEventHandler NotifyModifyStatus;
        event _DHWPostilEvents_NotifyFullScreenEventHandler NotifyFullScreen;
        event _DHWPostilEvents_NotifyPosChangeEventHandler NotifyPosChange;
    }
}
