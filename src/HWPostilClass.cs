/*
 * Exposes an ActiveX control to managed code through COM interop, as one creatable class and an
 * interface that fronts it. Managed callers write new HWPostil(). The CoClass attribute makes the
 * runtime create an HWPostilClass, whose extern members have no managed body and are forwarded by
 * the runtime to the COM object by dispatch ID. Calls flow from C# into the control through those
 * IDs, and notifications flow back through the extern events, which the runtime routes to the
 * event source interface named on the class. Each DispId here must match the same member's DispId
 * in _DHWPostil and in the control itself.
 */
namespace HWPOSTILLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Callers declare variables with this type. The CoClass attribute lets new HWPostil() compile
    /// and create an HWPostilClass. Because it combines _DHWPostil with _DHWPostilEvents_Event, one
    /// variable can both call methods and attach event handlers without casts.
    /// </summary>
    [ComImport, Guid("7D03A7B1-549C-43E0-B408-EC9B5FFE14C8"), CoClass(typeof(HWPostilClass))]
    public interface HWPostil : _DHWPostil, _DHWPostilEvents_Event
    {
    }

    /// <summary>
    /// The runtime creates this wrapper for the control that this Guid identifies.
    /// ClassInterfaceType.None stops an extra class interface from being generated, so its members
    /// are reached only through the interfaces it lists. FCanCreate and FControl mark it as a
    /// creatable control type. The ComSourceInterfaces string names the event source interface and
    /// ends in the double null that the attribute's list format requires.
    /// </summary>
    [ComImport, ComSourceInterfaces("HWPOSTILLib._DHWPostilEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("FF1FE7A0-0578-4FEE-A34E-FB21B277D561"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class HWPostilClass : _DHWPostil, HWPostil, _DHWPostilEvents_Event
    {
        /// <summary>
        /// Every method below has the same form: virtual extern with InternalCall, so the runtime
        /// supplies the body that performs the COM call. Here the path string is marshalled as a
        /// BSTR, and the control's int result comes back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int LoadFile([MarshalAs(UnmanagedType.BStr)] string pcFileName);
        /// <summary>
        /// Both managed strings are copied into BSTRs for the call, and the marshaller frees those
        /// copies afterwards; the managed strings themselves stay unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int SetValue([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcValue);
        /// <summary>
        /// The marshaller converts the BSTR that the control returns into a managed string before
        /// the caller sees it. The same conversion applies to every member below marked with BStr
        /// on its return.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetValue([MarshalAs(UnmanagedType.BStr)] string pcName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int IsSaved();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int IsOpened();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDocText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int ModifyName([MarshalAs(UnmanagedType.BStr)] string pcOldName, [MarshalAs(UnmanagedType.BStr)] string pcNewName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int IsLogin();
        /// <summary>
        /// Three strings and two ints go to the control in declared order; pcPwd travels as an
        /// ordinary BSTR like the other strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrUserID();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserRemoteAddr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int IsUserExist([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID);
        /// <summary>
        /// The four results come back through ref parameters, so the caller must pass assigned
        /// locals, for example int type = 0, last = 0, color = 0; short width = 0. After the call,
        /// those locals hold whatever the control wrote. psPenWidth is a short while the other
        /// three are int, so the width local must be declared short.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int GetUserInfo([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime, ref int plPenColor, ref short psPenWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void ShowAllNotes(int blShow);
        /// <summary>
        /// The file name or URL, the save type string and the int lClosed all pass to the control
        /// unchanged; this wrapper adds no checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int SaveTo([MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, [MarshalAs(UnmanagedType.BStr)] string pcSaveType, int lClosed);
        /// <summary>
        /// Besides its string return, this call writes plServerID through ref, so the caller's
        /// variable holds the control's server ID once the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextUser([MarshalAs(UnmanagedType.BStr)] string pcUserID, ref int plServerID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern int PrintDoc(int blPrintNote, int blShowDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern int CanUndo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int CanRedo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void Undo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void Redo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void UndoAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void RedoAll();
        /// <summary>
        /// The int argument and the int result pass straight through. This wrapper does not consult
        /// IsSaved or IsOpened first, so any such ordering is left to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern int CloseDoc(int blReqSaved);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern int Login([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lUserType, int lUserAccess, [MarshalAs(UnmanagedType.BStr)] string pcPwd, [MarshalAs(UnmanagedType.BStr)] string pcRemoteAddr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextNote([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, [MarshalAs(UnmanagedType.BStr)] string pcNoteID);
        /// <summary>
        /// Both zoom settings are shorts. GetPageMode below returns one short directly and writes
        /// the other into its ref argument, so a call looks like short pct = 0; short type =
        /// GetPageMode(ref pct);.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void SetPageMode(short sZoomType, short sZoomPercent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern short GetPageMode(ref short sZoomPercent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern int GetOriginalFile([MarshalAs(UnmanagedType.BStr)] string pcFileName, int lOriginalIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOriginalFileName(int lOriginalIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int GetOriginalFileCount();
        /// <summary>
        /// The five ints pass straight through to the control. Nothing in this wrapper gives them a
        /// meaning, so their effect rests entirely on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern int SetUserVisible([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, int blShow);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern int AddDocProperty([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int DelDocProperty([MarshalAs(UnmanagedType.BStr)] string pcName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextDocProperty([MarshalAs(UnmanagedType.BStr)] string pcPrevName);
        /// <summary>
        /// None of the Http members takes a request handle. Whatever they assemble between calls is
        /// therefore held inside the control, and HttpPost later acts on that held state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern short HttpAddPostFile([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern short HttpAddPostValue([MarshalAs(UnmanagedType.BStr)] string strName, int lValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern short HttpAddPostString([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string szValue);
        /// <summary>
        /// The buffer travels as a BSTR string with a separate int lLen. The two are marshalled
        /// independently, so this wrapper does not tie lLen to pbBuffer.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern short HttpAddPostBuffer([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strRelateFile, [MarshalAs(UnmanagedType.BStr)] string pbBuffer, int lLen);
        /// <summary>
        /// HttpInit, like the other Http and Ftp members, returns a short rather than an int, so
        /// callers receive a 16-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern short HttpInit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HttpPost([MarshalAs(UnmanagedType.BStr)] string strHttpURL);
        /// <summary>
        /// The port is a 32-bit int and the credentials are BSTR strings. FtpGetFile, FtpPutFile
        /// and FtpDisConnect take no connection argument, so they act on the state the control
        /// keeps from earlier calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern short FtpConnect([MarshalAs(UnmanagedType.BStr)] string strURL, int lPort, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPwd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern short FtpDisConnect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern short FtpGetFile([MarshalAs(UnmanagedType.BStr)] string strRemoteFile, [MarshalAs(UnmanagedType.BStr)] string strLocalFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern short FtpPutFile([MarshalAs(UnmanagedType.BStr)] string strLocalFile, [MarshalAs(UnmanagedType.BStr)] string strRemoteFile, short blOverWrite);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern short HttpAddPostCurrFile([MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// A name-or-URL string, a type string and two plain ints pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int LoadFileEx([MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, [MarshalAs(UnmanagedType.BStr)] string pcType, int blAddOri, int blNormal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern int SetCurrUserVisibilityForUser([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, int blDel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern int SetCurrUserVisibilityPwd([MarshalAs(UnmanagedType.BStr)] string pcPwd);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void ShowFileInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void ShowFileSecurity();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void PageSetup();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern int LoadOriginalFile([MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, [MarshalAs(UnmanagedType.BStr)] string pcType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern int HideMenuItem(int lMenuState);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern int ProtectDoc(int lType, [MarshalAs(UnmanagedType.BStr)] string pcPwd, int blProtect);
        /// <summary>
        /// The device context handle is passed as a 32-bit int along with four int coordinates; no
        /// IntPtr marshalling is involved.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern int GetCurrUserAccess();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void CopySelectText();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void SearchText([MarshalAs(UnmanagedType.BStr)] string pcSearchText, int blMatchCase, int blFindNext);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int Logout();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern int ChangeCurrUserPwd([MarshalAs(UnmanagedType.BStr)] string pcOldPwd, [MarshalAs(UnmanagedType.BStr)] string pcNewPwd);
        /// <summary>
        /// The control's IDispatch pointer arrives wrapped as a plain object. No typed interface is
        /// attached to it here, so its members are reachable only by late binding, such as dynamic
        /// or reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDocumentObject();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern int ConvertToAip(int blAddOri, int blNormal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int InputHotKey(int lType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int IsOpening();
        /// <summary>
        /// The login data travels as a BSTR string together with a separate int length; the
        /// marshaller does not relate the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int LoginEx([MarshalAs(UnmanagedType.BStr)] string pcRemoteAddr, [MarshalAs(UnmanagedType.BStr)] string pLoginData, int lDataLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern int MergeFile(int lPageStartIndex, [MarshalAs(UnmanagedType.BStr)] string pcFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrServer(ref int plServerID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int AcceptAllRevisions();
        /// <summary>
        /// SetSaved takes a short rather than an int. With no MarshalAs here, it uses the default
        /// 16-bit marshalling for short, which matches the explicit I2 on the same member in
        /// _DHWPostil.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern int SetSaved(short blSaved);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrFileBase64();
        /// <summary>
        /// LoadFileBase64 and GetCurrFileBase64 move the file content as a single managed string,
        /// so the whole content is held in memory as one BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern int LoadFileBase64([MarshalAs(UnmanagedType.BStr)] string pcBase64String);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern int SetFieldValue([MarshalAs(UnmanagedType.BStr)] string strFieldName, [MarshalAs(UnmanagedType.BStr)] string strValue, [MarshalAs(UnmanagedType.BStr)] string strSheetName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern int AddQifengSeal(int lFrom, [MarshalAs(UnmanagedType.BStr)] string pcPages, [MarshalAs(UnmanagedType.BStr)] string pcOriSealName, [MarshalAs(UnmanagedType.BStr)] string pcSealName);
        /// <summary>
        /// All eight values are shorts passed in declared order, margins first and then extends;
        /// swapping two of them still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern int PageSetupSet(short shMarginL, short shMarginT, short shMarginR, short shMarginB, short shExtendL, short shExtendT, short shExtendR, short shExtendB);
        /// <summary>
        /// Eleven arguments, one string followed by ten ints, are passed by position. A swapped
        /// pair of ints still compiles, so named arguments keep calls readable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern int PrintDocEx([MarshalAs(UnmanagedType.BStr)] string strPrinterName, int blPrintNote, int blShowDlg, int blZoom, int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string InsertNote([MarshalAs(UnmanagedType.BStr)] string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight);
        /// <summary>
        /// GetNotePos writes four ints back through ref, and SetNotePos takes the same four by
        /// value in the same order. Values read with one can therefore be adjusted and passed to
        /// the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern int GetNotePos([MarshalAs(UnmanagedType.BStr)] string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern int SetNotePos([MarshalAs(UnmanagedType.BStr)] string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight);
        /// <summary>
        /// Dispatch ID -552 is the standard COM ID for an About box, which is why it sits outside
        /// the run from 21 to 100 used by the other methods here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// These events have no managed body. Adding or removing a handler is routed by the runtime
        /// through _DHWPostilEvents_Event to the control's event source, so handlers run when the
        /// control raises the matching notification. Each event's delegate type fixes the handler
        /// signature.
        /// </summary>
        public virtual extern event _DHWPostilEvents_NotifyClickEventHandler NotifyClick;
        public virtual extern event _DHWPostilEvents_NotifyChangeValueEventHandler NotifyChangeValue;
        public virtual extern event _DHWPostilEvents_NotifyResetEventHandler NotifyReset;
        /// <summary>
        /// The name NotifySumbit must stay identical to the member it implements in
        /// _DHWPostilEvents_Event, or the class no longer satisfies that interface.
        /// </summary>
        public virtual extern event _DHWPostilEvents_NotifySumbitEventHandler NotifySumbit;
        public virtual extern event _DHWPostilEvents_NotifyDocOpenedEventHandler NotifyDocOpened;
        public virtual extern event _DHWPostilEvents_NotifyChangePageEventHandler NotifyChangePage;
        public virtual extern event _DHWPostilEvents_NotifyChangeCurrUserEventHandler NotifyChangeCurrUser;
        public virtual extern event _DHWPostilEvents_NotifyCloseDocEventHandler NotifyCloseDoc;
        public virtual extern event _DHWPostilEvents_NotifyChangePenColorEventHandler NotifyChangePenColor;
        public virtual extern event _DHWPostilEvents_NotifyChangePenWidthEventHandler NotifyChangePenWidth;
        public virtual extern event _DHWPostilEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady;
        public virtual extern event _DHWPostilEvents_NotifyMenuMsgEventHandler NotifyMenuMsg;
        public virtual extern event _DHWPostilEvents_NotifyModifyStatusEventHandler NotifyModifyStatus;
        public virtual extern event _DHWPostilEvents_NotifyFullScreenEventHandler NotifyFullScreen;
        public virtual extern event _DHWPostilEvents_NotifyPosChangeEventHandler NotifyPosChange;
    }
}
