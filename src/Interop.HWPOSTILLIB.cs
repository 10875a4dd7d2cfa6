/*
 * Declares the managed view of an external COM automation control's dispatch interface, so .NET
 * code can call the control late-bound through IDispatch. The runtime picks which member to run by
 * the DispId attached to each method, not by its managed name or its position in the declaration.
 * String arguments and string results cross the boundary as BSTRs. The control writes its output
 * back to the caller through the ref parameters, such as the position values in GetNotePos or the
 * zoom percent in GetPageMode. No logic lives here, and nothing in this declaration enforces any
 * order of calls.
 */
namespace HWPOSTILLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid tells the runtime that COM defines the interface under that IID, so
    /// casting a COM object to this type queries the object for it. InterfaceIsIDispatch routes
    /// every call through IDispatch::Invoke by DispId. Renaming or reordering members therefore
    /// changes nothing, but editing a DispId silently retargets the call to another member. DispIds
    /// run consecutively from 21 to 100, and AboutBox uses -552, the standard OLE about-box
    /// dispatch ID. The MethodImpl flags give the members no managed body, and each int or short
    /// result is handed back as-is for the caller to interpret.
    /// </summary>
    [ComImport()]
    [Guid("26705DDC-C6D1-4096-9C28-202109101490")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHWPostil
    {
        // Name : LoadFile
        // DispId : 21
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        int LoadFile([MarshalAs(UnmanagedType.BStr)] string pcFileName);
        // Name : SetValue
        // DispId : 22
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int SetValue([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcValue);
        // Name : GetValue
        // DispId : 23
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue([MarshalAs(UnmanagedType.BStr)] string pcName);
        // Name : IsSaved
        // DispId : 24
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        int IsSaved();
        // Name : IsOpened
        // DispId : 25
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        int IsOpened();
        // Name : GetDocText
        // DispId : 26
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocText();
        // Name : ModifyName
        // DispId : 27
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        int ModifyName([MarshalAs(UnmanagedType.BStr)] string pcOldName, [MarshalAs(UnmanagedType.BStr)] string pcNewName);
        // Name : IsLogin
        // DispId : 28
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        int IsLogin();
        // Name : GetCurrUserID
        // DispId : 29
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrUserID();
        // Name : GetUserRemoteAddr
        // DispId : 30
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserRemoteAddr();
        // Name : IsUserExist
        // DispId : 31
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        int IsUserExist([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID);
        // Name : GetUserInfo
        // DispId : 32
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        int GetUserInfo(
            [MarshalAs(UnmanagedType.BStr)] string pcUserID, 
            int lServerID, 
            ref int plUserType, 
            ref int plUserLastTime, 
            ref int plPenColor, 
            ref short psPenWidth);
        // Name : ShowAllNotes
        // DispId : 33
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        void ShowAllNotes(int blShow);
        // Name : SaveTo
        // DispId : 34
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        int SaveTo(
            [MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, 
            [MarshalAs(UnmanagedType.BStr)] string pcSaveType, 
            int lClosed);
        // Name : GetNextUser
        // DispId : 35
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextUser([MarshalAs(UnmanagedType.BStr)] string pcUserID, ref int plServerID);
        // Name : PrintDoc
        // DispId : 36
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        int PrintDoc(int blPrintNote, int blShowDlg);
        // Name : CanUndo
        // DispId : 37
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        int CanUndo();
        // Name : CanRedo
        // DispId : 38
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        int CanRedo();
        // Name : Undo
        // DispId : 39
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        void Undo();
        // Name : Redo
        // DispId : 40
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        void Redo();
        // Name : UndoAll
        // DispId : 41
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        void UndoAll();
        // Name : RedoAll
        // DispId : 42
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        void RedoAll();
        // Name : CloseDoc
        // DispId : 43
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        int CloseDoc(int blReqSaved);
        // Name : Login
        // DispId : 44
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        int Login(
            [MarshalAs(UnmanagedType.BStr)] string pcUserID, 
            int lUserType, 
            int lUserAccess, 
            [MarshalAs(UnmanagedType.BStr)] string pcPwd, 
            [MarshalAs(UnmanagedType.BStr)] string pcRemoteAddr);
        // Name : GetNextNote
        // DispId : 45
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextNote(
            [MarshalAs(UnmanagedType.BStr)] string pcUserID, 
            int lServerID, 
            [MarshalAs(UnmanagedType.BStr)] string pcNoteID);
        // Name : SetPageMode
        // DispId : 46
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        void SetPageMode(short sZoomType, short sZoomPercent);
        // Name : GetPageMode
        // DispId : 47
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        short GetPageMode(ref short sZoomPercent);
        // Name : GetOriginalFile
        // DispId : 48
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        int GetOriginalFile([MarshalAs(UnmanagedType.BStr)] string pcFileName, int lOriginalIndex);
        // Name : GetOriginalFileName
        // DispId : 49
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOriginalFileName(int lOriginalIndex);
        // Name : GetOriginalFileCount
        // DispId : 50
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        int GetOriginalFileCount();
        // Name : InternalCmd
        // DispId : 51
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
        // Name : SetUserVisible
        // DispId : 52
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        int SetUserVisible(
            [MarshalAs(UnmanagedType.BStr)] string pcUserID, 
            int lServerID, 
            int blShow);
        // Name : AddDocProperty
        // DispId : 53
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        int AddDocProperty([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcValue);
        // Name : DelDocProperty
        // DispId : 54
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        int DelDocProperty([MarshalAs(UnmanagedType.BStr)] string pcName);
        // Name : GetNextDocProperty
        // DispId : 55
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextDocProperty([MarshalAs(UnmanagedType.BStr)] string pcPrevName);
        // Name : HttpAddPostFile
        // DispId : 56
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        short HttpAddPostFile(
            [MarshalAs(UnmanagedType.BStr)] string strName, 
            [MarshalAs(UnmanagedType.BStr)] string strFile);
        // Name : HttpAddPostValue
        // DispId : 57
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        short HttpAddPostValue([MarshalAs(UnmanagedType.BStr)] string strName, int lValue);
        // Name : HttpAddPostString
        // DispId : 58
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        short HttpAddPostString(
            [MarshalAs(UnmanagedType.BStr)] string strName, 
            [MarshalAs(UnmanagedType.BStr)] string szValue);
        // Name : HttpAddPostBuffer
        // DispId : 59
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        short HttpAddPostBuffer(
            [MarshalAs(UnmanagedType.BStr)] string strName, 
            [MarshalAs(UnmanagedType.BStr)] string strRelateFile, 
            [MarshalAs(UnmanagedType.BStr)] string pbBuffer, 
            int lLen);
        // Name : HttpInit
        // DispId : 60
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        short HttpInit();
        // Name : HttpPost
        // DispId : 61
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HttpPost([MarshalAs(UnmanagedType.BStr)] string strHttpURL);
        // Name : FtpConnect
        // DispId : 62
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        short FtpConnect(
            [MarshalAs(UnmanagedType.BStr)] string strURL, 
            int lPort, 
            [MarshalAs(UnmanagedType.BStr)] string strUser, 
            [MarshalAs(UnmanagedType.BStr)] string strPwd);
        // Name : FtpDisConnect
        // DispId : 63
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        short FtpDisConnect();
        // Name : FtpGetFile
        // DispId : 64
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        short FtpGetFile(
            [MarshalAs(UnmanagedType.BStr)] string strRemoteFile, 
            [MarshalAs(UnmanagedType.BStr)] string strLocalFile);
        // Name : FtpPutFile
        // DispId : 65
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        short FtpPutFile(
            [MarshalAs(UnmanagedType.BStr)] string strLocalFile, 
            [MarshalAs(UnmanagedType.BStr)] string strRemoteFile, 
            short blOverWrite);
        // Name : HttpAddPostCurrFile
        // DispId : 66
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        short HttpAddPostCurrFile([MarshalAs(UnmanagedType.BStr)] string strName);
        // Name : LoadFileEx
        // DispId : 67
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        int LoadFileEx(
            [MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, 
            [MarshalAs(UnmanagedType.BStr)] string pcType, 
            int blAddOri, 
            int blNormal);
        // Name : SetCurrUserVisibilityForUser
        // DispId : 68
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        int SetCurrUserVisibilityForUser(
            [MarshalAs(UnmanagedType.BStr)] string pcUserID, 
            int lServerID, 
            int blDel);
        // Name : SetCurrUserVisibilityPwd
        // DispId : 69
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        int SetCurrUserVisibilityPwd([MarshalAs(UnmanagedType.BStr)] string pcPwd);
        // Name : ShowFileInfo
        // DispId : 70
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        void ShowFileInfo();
        // Name : ShowFileSecurity
        // DispId : 71
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        void ShowFileSecurity();
        // Name : PageSetup
        // DispId : 72
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        void PageSetup();
        // Name : LoadOriginalFile
        // DispId : 73
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        int LoadOriginalFile(
            [MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, 
            [MarshalAs(UnmanagedType.BStr)] string pcType);
        // Name : HideMenuItem
        // DispId : 74
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        int HideMenuItem(int lMenuState);
        // Name : ProtectDoc
        // DispId : 75
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        int ProtectDoc(int lType, [MarshalAs(UnmanagedType.BStr)] string pcPwd, int blProtect);
        // Name : DrawFirstPage
        // DispId : 76
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight);
        // Name : GetCurrUserAccess
        // DispId : 77
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        int GetCurrUserAccess();
        // Name : CopySelectText
        // DispId : 78
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        void CopySelectText();
        // Name : SearchText
        // DispId : 79
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        void SearchText(
            [MarshalAs(UnmanagedType.BStr)] string pcSearchText, 
            int blMatchCase, 
            int blFindNext);
        // Name : Logout
        // DispId : 80
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        int Logout();
        // Name : ChangeCurrUserPwd
        // DispId : 81
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        int ChangeCurrUserPwd(
            [MarshalAs(UnmanagedType.BStr)] string pcOldPwd, 
            [MarshalAs(UnmanagedType.BStr)] string pcNewPwd);
        // Name : GetDocumentObject
        // DispId : 82
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDocumentObject();
        // Name : ConvertToAip
        // DispId : 83
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        int ConvertToAip(int blAddOri, int blNormal);
        // Name : InputHotKey
        // DispId : 84
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        int InputHotKey(int lType);
        // Name : IsOpening
        // DispId : 85
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        int IsOpening();
        // Name : LoginEx
        // DispId : 86
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        int LoginEx(
            [MarshalAs(UnmanagedType.BStr)] string pcRemoteAddr, 
            [MarshalAs(UnmanagedType.BStr)] string pLoginData, 
            int lDataLen);
        // Name : InsertEmptyPage
        // DispId : 87
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight);
        // Name : MergeFile
        // DispId : 88
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        int MergeFile(int lPageStartIndex, [MarshalAs(UnmanagedType.BStr)] string pcFileName);
        // Name : GetCurrServer
        // DispId : 89
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrServer(ref int plServerID);
        // Name : AcceptAllRevisions
        // DispId : 90
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        int AcceptAllRevisions();
        // Name : SetSaved
        // DispId : 91
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        int SetSaved(short blSaved);
        // Name : GetCurrFileBase64
        // DispId : 92
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrFileBase64();
        // Name : LoadFileBase64
        // DispId : 93
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        int LoadFileBase64([MarshalAs(UnmanagedType.BStr)] string pcBase64String);
        // Name : SetFieldValue
        // DispId : 94
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        int SetFieldValue(
            [MarshalAs(UnmanagedType.BStr)] string strFieldName, 
            [MarshalAs(UnmanagedType.BStr)] string strValue, 
            [MarshalAs(UnmanagedType.BStr)] string strSheetName);
        // Name : AddQifengSeal
        // DispId : 95
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        int AddQifengSeal(
            int lFrom, 
            [MarshalAs(UnmanagedType.BStr)] string pcPages, 
            [MarshalAs(UnmanagedType.BStr)] string pcOriSealName, 
            [MarshalAs(UnmanagedType.BStr)] string pcSealName);
        // Name : PageSetupSet
        // DispId : 96
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        int PageSetupSet(
            short shMarginL, 
            short shMarginT, 
            short shMarginR, 
            short shMarginB, 
            short shExtendL, 
            short shExtendT, 
            short shExtendR, 
            short shExtendB);
        // Name : PrintDocEx
        // DispId : 97
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        int PrintDocEx(
            [MarshalAs(UnmanagedType.BStr)] string strPrinterName, int blPrintNote, 
            int blShowDlg, 
            int blZoom, 
            int lFromPage, 
            int lToPage, 
            int blOriSize, 
            int lCopys, 
            int blCollate, 
            int blTranFirst, 
            int blDulpex);
        // Name : InsertNote
        // DispId : 98
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InsertNote(
            [MarshalAs(UnmanagedType.BStr)] string pcName, 
            int lPageIndex, 
            int lType, 
            int lPosx, 
            int lPosy, 
            int lWidth, 
            int lHeight);
        // Name : GetNotePos
        // DispId : 99
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        int GetNotePos(
            [MarshalAs(UnmanagedType.BStr)] string pcNoteName, 
            ref int plLeft, 
            ref int plTop, 
            ref int plWidth, 
            ref int plHeight);
        // Name : SetNotePos
        // DispId : 100
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        int SetNotePos(
            [MarshalAs(UnmanagedType.BStr)] string pcNoteName, 
            int lLeft, 
            int lTop, 
            int lWidth, 
            int lHeight);
        // Name : AboutBox
        // DispId : -552
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
    }
}
