/*
 * Declares the managed view of a COM control's outgoing event interface, plus one delegate per
 * event, so .NET code can receive the control's notifications. The interface is marked ComImport
 * with a fixed GUID and describes the calls the control makes. Each of its fifteen methods has a
 * delegate with the same parameters and marshaling, and handlers are written against those
 * delegates. Strings cross as BSTRs, and the menu event passes a value back through a by-reference
 * integer.
 */
namespace HWPOSTILLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only event source interface; the control raises each event through IDispatch.Invoke
    /// by DispId, so the DispId values must stay as they are, while member order and names do not
    /// bind the calls.
    /// </summary>
    [Guid("29C098B2-C231-4E48-9748-7BEA02619A39"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHWPostilEvents
    {
        /// <summary>
        /// These methods have no body and are bound by the runtime. PreserveSig keeps each
        /// signature exactly as declared instead of rewriting it around an HRESULT return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void NotifyClick([MarshalAs(UnmanagedType.BStr)] string pcName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void NotifyChangeValue([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcNewValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void NotifyReset([MarshalAs(UnmanagedType.BStr)] string pcName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void NotifySumbit([MarshalAs(UnmanagedType.BStr)] string pcName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void NotifyDocOpened(int lOpenResult);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void NotifyChangePage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void NotifyChangeCurrUser();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void NotifyCloseDoc();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void NotifyChangePenColor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void NotifyChangePenWidth();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void NotifyCtrlReady();
        /// <summary>
        /// This is the only event with a by-reference argument. A handler may assign plContinue,
        /// and that value goes back to the control after the call. If the handler never assigns it,
        /// the control gets back the value it passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void NotifyMenuMsg(int lCmd, [In, Out] ref int plContinue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void NotifyModifyStatus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void NotifyFullScreen();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void NotifyPosChange([MarshalAs(UnmanagedType.BStr)] string pcNoteName);
    }

    /// <summary>
    /// The handler types are ComVisible(false) because only managed code uses them. Each delegate
    /// copies the parameter list of its interface method, including BStr marshaling, so a change to
    /// one must be repeated in the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyChangeCurrUserEventHandler();

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyChangePageEventHandler();

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyChangePenColorEventHandler();

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyChangePenWidthEventHandler();

    /// <summary>
    /// This is the only two-string event, and its argument order matches DispId 2: the name first,
    /// then the new value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyChangeValueEventHandler([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcNewValue);

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyClickEventHandler([MarshalAs(UnmanagedType.BStr)] string pcName);

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyCloseDocEventHandler();

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyCtrlReadyEventHandler();

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyDocOpenedEventHandler(int lOpenResult);

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyFullScreenEventHandler();

    /// <summary>
    /// The ref on plContinue must stay so that a handler's assignment reaches the control. Without
    /// ref, the write would be lost to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyMenuMsgEventHandler(int lCmd, [In, Out] ref int plContinue);

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyModifyStatusEventHandler();

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyPosChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string pcNoteName);

    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifyResetEventHandler([MarshalAs(UnmanagedType.BStr)] string pcName);

    /// <summary>
    /// This mirrors NotifySumbit (DispId 4) and takes the same single BStr name as the click and
    /// reset handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DHWPostilEvents_NotifySumbitEventHandler([MarshalAs(UnmanagedType.BStr)] string pcName);
}
