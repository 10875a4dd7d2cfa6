/*
 * Declares the dispatch interface through which managed code calls the control, listing each
 * method with the dispatch ID and marshalling used to invoke it. InterfaceIsIDispatch sends calls
 * through IDispatch::Invoke by these IDs rather than through a vtable. Member order here therefore
 * does not matter, but every DispId must match the control and the same member in HWPostilClass.
 * The CoClass attribute ties the interface to HWPostilClass for creation.
 */
namespace HWPOSTILLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, CoClass(typeof(HWPostilClass)), Guid("FF1FE7A0-0578-4FEE-A34E-FB21B277D561"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DHWPostil
    {
        /// <summary>
        /// Dispatch ID 21 begins a run that continues in declaration order up to SetNotePos at 100.
        /// A new member needs the ID the control actually assigns to it, declared identically here
        /// and in HWPostilClass.
        /// </summary>
        [DispId(21)]
        int LoadFile([MarshalAs(UnmanagedType.BStr)] string pcFileName);
        [DispId(22)]
        int SetValue([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcValue);
        /// <summary>
        /// BStr on the return makes the runtime convert the control's BSTR into a managed string;
        /// members without it return ints or shorts as plain values.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValue([MarshalAs(UnmanagedType.BStr)] string pcName);
        [DispId(24)]
        int IsSaved();
        [DispId(25)]
        int IsOpened();
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocText();
        [DispId(27)]
        int ModifyName([MarshalAs(UnmanagedType.BStr)] string pcOldName, [MarshalAs(UnmanagedType.BStr)] string pcNewName);
        [DispId(28)]
        int IsLogin();
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrUserID();
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserRemoteAddr();
        [DispId(31)]
        int IsUserExist([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID);
        /// <summary>
        /// The ref parameters go by reference through the dispatch call, so values the control
        /// writes land in the caller's variables. Three are int and psPenWidth is short.
        /// </summary>
        [DispId(32)]
        int GetUserInfo([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime, ref int plPenColor, ref short psPenWidth);
        [DispId(33)]
        void ShowAllNotes(int blShow);
        [DispId(34)]
        int SaveTo([MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, [MarshalAs(UnmanagedType.BStr)] string pcSaveType, int lClosed);
        /// <summary>
        /// The string result and the plServerID written through ref both come back from the same
        /// call.
        /// </summary>
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextUser([MarshalAs(UnmanagedType.BStr)] string pcUserID, ref int plServerID);
        [DispId(36)]
        int PrintDoc(int blPrintNote, int blShowDlg);
        [DispId(37)]
        int CanUndo();
        [DispId(38)]
        int CanRedo();
        [DispId(39)]
        void Undo();
        [DispId(40)]
        void Redo();
        [DispId(41)]
        void UndoAll();
        [DispId(42)]
        void RedoAll();
        [DispId(43)]
        int CloseDoc(int blReqSaved);
        [DispId(44)]
        int Login([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lUserType, int lUserAccess, [MarshalAs(UnmanagedType.BStr)] string pcPwd, [MarshalAs(UnmanagedType.BStr)] string pcRemoteAddr);
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextNote([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, [MarshalAs(UnmanagedType.BStr)] string pcNoteID);
        [DispId(46)]
        void SetPageMode(short sZoomType, short sZoomPercent);
        /// <summary>
        /// Returns one short and writes the second through ref, the pair matching the two shorts
        /// that SetPageMode takes.
        /// </summary>
        [DispId(47)]
        short GetPageMode(ref short sZoomPercent);
        [DispId(48)]
        int GetOriginalFile([MarshalAs(UnmanagedType.BStr)] string pcFileName, int lOriginalIndex);
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOriginalFileName(int lOriginalIndex);
        [DispId(50)]
        int GetOriginalFileCount();
        [DispId(51)]
        int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5);
        [DispId(52)]
        int SetUserVisible([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, int blShow);
        [DispId(53)]
        int AddDocProperty([MarshalAs(UnmanagedType.BStr)] string pcName, [MarshalAs(UnmanagedType.BStr)] string pcValue);
        [DispId(54)]
        int DelDocProperty([MarshalAs(UnmanagedType.BStr)] string pcName);
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNextDocProperty([MarshalAs(UnmanagedType.BStr)] string pcPrevName);
        /// <summary>
        /// The Http and Ftp members return short rather than int, so their results arrive as 16-bit
        /// values.
        /// </summary>
        [DispId(56)]
        short HttpAddPostFile([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strFile);
        [DispId(57)]
        short HttpAddPostValue([MarshalAs(UnmanagedType.BStr)] string strName, int lValue);
        [DispId(58)]
        short HttpAddPostString([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string szValue);
        [DispId(59)]
        short HttpAddPostBuffer([MarshalAs(UnmanagedType.BStr)] string strName, [MarshalAs(UnmanagedType.BStr)] string strRelateFile, [MarshalAs(UnmanagedType.BStr)] string pbBuffer, int lLen);
        [DispId(60)]
        short HttpInit();
        [DispId(61)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HttpPost([MarshalAs(UnmanagedType.BStr)] string strHttpURL);
        [DispId(62)]
        short FtpConnect([MarshalAs(UnmanagedType.BStr)] string strURL, int lPort, [MarshalAs(UnmanagedType.BStr)] string strUser, [MarshalAs(UnmanagedType.BStr)] string strPwd);
        [DispId(63)]
        short FtpDisConnect();
        [DispId(64)]
        short FtpGetFile([MarshalAs(UnmanagedType.BStr)] string strRemoteFile, [MarshalAs(UnmanagedType.BStr)] string strLocalFile);
        [DispId(65)]
        short FtpPutFile([MarshalAs(UnmanagedType.BStr)] string strLocalFile, [MarshalAs(UnmanagedType.BStr)] string strRemoteFile, short blOverWrite);
        [DispId(66)]
        short HttpAddPostCurrFile([MarshalAs(UnmanagedType.BStr)] string strName);
        [DispId(67)]
        int LoadFileEx([MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, [MarshalAs(UnmanagedType.BStr)] string pcType, int blAddOri, int blNormal);
        [DispId(68)]
        int SetCurrUserVisibilityForUser([MarshalAs(UnmanagedType.BStr)] string pcUserID, int lServerID, int blDel);
        [DispId(69)]
        int SetCurrUserVisibilityPwd([MarshalAs(UnmanagedType.BStr)] string pcPwd);
        [DispId(70)]
        void ShowFileInfo();
        [DispId(71)]
        void ShowFileSecurity();
        [DispId(72)]
        void PageSetup();
        [DispId(73)]
        int LoadOriginalFile([MarshalAs(UnmanagedType.BStr)] string pcFileNameOrUrl, [MarshalAs(UnmanagedType.BStr)] string pcType);
        [DispId(74)]
        int HideMenuItem(int lMenuState);
        [DispId(75)]
        int ProtectDoc(int lType, [MarshalAs(UnmanagedType.BStr)] string pcPwd, int blProtect);
        /// <summary>
        /// hDC travels as a 32-bit int, like the coordinates after it.
        /// </summary>
        [DispId(76)]
        int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight);
        [DispId(77)]
        int GetCurrUserAccess();
        [DispId(78)]
        void CopySelectText();
        [DispId(79)]
        void SearchText([MarshalAs(UnmanagedType.BStr)] string pcSearchText, int blMatchCase, int blFindNext);
        [DispId(80)]
        int Logout();
        [DispId(81)]
        int ChangeCurrUserPwd([MarshalAs(UnmanagedType.BStr)] string pcOldPwd, [MarshalAs(UnmanagedType.BStr)] string pcNewPwd);
        /// <summary>
        /// IDispatch return marshalling yields a runtime wrapper typed as object, whose members are
        /// reachable only by late binding.
        /// </summary>
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetDocumentObject();
        [DispId(83)]
        int ConvertToAip(int blAddOri, int blNormal);
        [DispId(84)]
        int InputHotKey(int lType);
        [DispId(85)]
        int IsOpening();
        [DispId(86)]
        int LoginEx([MarshalAs(UnmanagedType.BStr)] string pcRemoteAddr, [MarshalAs(UnmanagedType.BStr)] string pLoginData, int lDataLen);
        [DispId(87)]
        int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight);
        [DispId(88)]
        int MergeFile(int lPageStartIndex, [MarshalAs(UnmanagedType.BStr)] string pcFileName);
        [DispId(89)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrServer(ref int plServerID);
        [DispId(90)]
        int AcceptAllRevisions();
        /// <summary>
        /// The explicit I2 on blSaved matches the default for short, so this declaration and
        /// HWPostilClass.SetSaved marshal the value the same way.
        /// </summary>
        [DispId(91)]
        int SetSaved([MarshalAs(UnmanagedType.I2)] short blSaved);
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrFileBase64();
        [DispId(93)]
        int LoadFileBase64([MarshalAs(UnmanagedType.BStr)] string pcBase64String);
        [DispId(94)]
        int SetFieldValue([MarshalAs(UnmanagedType.BStr)] string strFieldName, [MarshalAs(UnmanagedType.BStr)] string strValue, [MarshalAs(UnmanagedType.BStr)] string strSheetName);
        [DispId(95)]
        int AddQifengSeal(int lFrom, [MarshalAs(UnmanagedType.BStr)] string pcPages, [MarshalAs(UnmanagedType.BStr)] string pcOriSealName, [MarshalAs(UnmanagedType.BStr)] string pcSealName);
        /// <summary>
        /// Each of the eight shorts is explicitly marshalled as I2, the same as the default that
        /// the class declaration relies on.
        /// </summary>
        [DispId(96)]
        int PageSetupSet([MarshalAs(UnmanagedType.I2)] short shMarginL, [MarshalAs(UnmanagedType.I2)] short shMarginT, [MarshalAs(UnmanagedType.I2)] short shMarginR, [MarshalAs(UnmanagedType.I2)] short shMarginB, [MarshalAs(UnmanagedType.I2)] short shExtendL, [MarshalAs(UnmanagedType.I2)] short shExtendT, [MarshalAs(UnmanagedType.I2)] short shExtendR, [MarshalAs(UnmanagedType.I2)] short shExtendB);
        [DispId(97)]
        int PrintDocEx([MarshalAs(UnmanagedType.BStr)] string strPrinterName, int blPrintNote, int blShowDlg, int blZoom, int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex);
        [DispId(98)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string InsertNote([MarshalAs(UnmanagedType.BStr)] string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight);
        /// <summary>
        /// GetNotePos and SetNotePos share the same four int quantities: they come out through ref
        /// in GetNotePos and go in by value in SetNotePos.
        /// </summary>
        [DispId(99)]
        int GetNotePos([MarshalAs(UnmanagedType.BStr)] string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight);
        [DispId(100)]
        int SetNotePos([MarshalAs(UnmanagedType.BStr)] string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight);
        /// <summary>
        /// -552 is the standard COM dispatch ID for an About box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
