// Stand-in for the annotation ActiveX control, a Windows COM server (a whole document engine and
// renderer) that these machines lack. It keeps one document as plain bytes with its values, notes and
// properties, a list of users, and raises the control's events, so that the interop library's own
// classes can be run and tested under Mono. It is not the control: nothing is rendered or printed.
namespace HWPOSTILLib
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.IO;
    using System.Net;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;

    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class HWPostilControl : _DHWPostil, IConnectionPointContainer, IConnectionPoint
    {
        private sealed class User
        {
            public string Id, Pwd, RemoteAddr, VisibilityPwd;
            public int Type, Access, LastTime;
            public bool Visible = true;
            public List<string> VisibleFor = new List<string>();
        }

        private sealed class Note
        {
            public string Name, Owner;
            public int Left, Top, Width, Height;
        }

        private readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
        private int m_NextCookie = 1;
        private string m_FileName;
        private byte[] m_Bytes;
        private bool m_Saved;
        private readonly List<KeyValuePair<string, byte[]>> m_Originals = new List<KeyValuePair<string, byte[]>>();
        private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>();
        private readonly List<string[]> m_Undo = new List<string[]>(), m_Redo = new List<string[]>();
        private readonly List<Note> m_Notes = new List<Note>();
        private readonly List<string[]> m_Properties = new List<string[]>();
        private readonly List<User> m_Users = new List<User>();
        private User m_CurrUser;
        private short m_ZoomType, m_ZoomPercent = 100;
        private short[] m_PageSetup;
        private string m_ProtectPwd;
        private readonly NameValueCollection m_Post = new NameValueCollection();
        private string m_FtpFolder;

        /// <summary>
        /// From now on new HWPostil() makes an RCW over control: Mono looks up the class's creation
        /// callback in ExtensibleClassFactory's table before it calls CoCreateInstance.
        /// </summary>
        public static void Register(HWPostilControl control)
        {
            Hashtable table = (Hashtable) typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            table[typeof(HWPostilClass)] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(control));
        }

        /// <summary>
        /// Creates the event provider that _DHWPostilEvents_Event names over the control, as a runtime with
        /// COM events does for += on the control; Mono ignores ComEventInterface.
        /// </summary>
        public static _DHWPostilEvents_Event EventsOf(object control)
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute) typeof(_DHWPostilEvents_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
            return (_DHWPostilEvents_Event) Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { control }, null);
        }

        /// <summary>
        /// Calls notify on every advised sink.
        /// </summary>
        public void Raise(Action<_DHWPostilEvents> notify)
        {
            foreach (object sink in new List<object>(m_Sinks.Values))
            {
                notify((_DHWPostilEvents) sink);
            }
        }

        /// <summary>
        /// An interface ID other than _DHWPostilEvents gives null here with no error, whereas a COM
        /// connection point container fails the call with CONNECT_E_NOCONNECTION, which interop
        /// raises as a COMException.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(_DHWPostilEvents).GUID ? this : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            ppEnum = null;
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DHWPostilEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        /// <summary>
        /// Any object is stored as a sink here; a COM connection point first queries the sink for
        /// the outgoing interface and refuses it with CONNECT_E_CANNOTCONNECT, whereas here an
        /// unsuitable sink fails only later, at the cast in Raise.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = m_NextCookie++;
            m_Sinks.Add(pdwCookie, pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is ignored here, where a COM connection point returns
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie)
        {
            m_Sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            ppEnum = null;
        }

        private void SetSavedFlag(bool saved)
        {
            if (m_Saved != saved)
            {
                m_Saved = saved;
                Raise(e => e.NotifyModifyStatus());
            }
        }

        private void Drop()
        {
            m_FileName = null;
            m_Bytes = null;
            m_Originals.Clear();
            m_Values.Clear();
            m_Undo.Clear();
            m_Redo.Clear();
            m_Notes.Clear();
            m_Properties.Clear();
        }

        private int Open(string name, Func<byte[]> read)
        {
            byte[] bytes;
            try
            {
                bytes = read();
            }
            catch (Exception)
            {
                Raise(e => e.NotifyDocOpened(0));
                return 0;
            }
            Drop();
            m_FileName = name;
            m_Bytes = bytes;
            SetSavedFlag(true);
            Raise(e => e.NotifyDocOpened(1));
            return 1;
        }

        private static int Write(string file, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(file, bytes);
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private static string Next<T>(List<T> items, Func<T, string> name, string prev)
        {
            int i = items.FindIndex(x => name(x) == (prev ?? "")) + 1;
            return (i > 0 || string.IsNullOrEmpty(prev)) && i < items.Count ? name(items[i]) : "";
        }

        private User FindUser(string id)
        {
            return m_Users.Find(u => u.Id == id);
        }

        private Note FindNote(string name)
        {
            return m_Notes.Find(n => n.Name == name);
        }

        private void Put(string name, string value)
        {
            m_Values[name] = value;
            Raise(e => e.NotifyChangeValue(name, value));
            SetSavedFlag(false);
        }

        private void Move(List<string[]> from, List<string[]> to, int valueIndex)
        {
            if (from.Count > 0)
            {
                string[] change = from[from.Count - 1];
                from.RemoveAt(from.Count - 1);
                to.Add(change);
                Put(change[0], change[valueIndex]);
            }
        }

        public int LoadFile(string pcFileName)
        {
            return Open(pcFileName, () => File.ReadAllBytes(pcFileName));
        }

        public int LoadFileEx(string pcFileNameOrUrl, string pcType, int blAddOri, int blNormal)
        {
            int result = LoadFile(pcFileNameOrUrl);
            if (result == 1 && blAddOri != 0)
            {
                m_Originals.Add(new KeyValuePair<string, byte[]>(m_FileName, m_Bytes));
            }
            return result;
        }

        public int LoadFileBase64(string pcBase64String)
        {
            return Open("", () => Convert.FromBase64String(pcBase64String));
        }

        public int LoadOriginalFile(string pcFileNameOrUrl, string pcType)
        {
            return LoadFileEx(pcFileNameOrUrl, pcType, 1, 1);
        }

        public int MergeFile(int lPageStartIndex, string pcFileName)
        {
            if (m_Bytes == null || !File.Exists(pcFileName))
            {
                return 0;
            }
            byte[] merged = File.ReadAllBytes(pcFileName);
            Array.Resize(ref m_Bytes, m_Bytes.Length + merged.Length);
            merged.CopyTo(m_Bytes, m_Bytes.Length - merged.Length);
            SetSavedFlag(false);
            return 1;
        }

        public int InsertEmptyPage(int lPageIndex, int lType, int lWidth, int lHeight)
        {
            if (m_Bytes == null)
            {
                return 0;
            }
            SetSavedFlag(false);
            return 1;
        }

        public int IsOpened()
        {
            return m_Bytes != null ? 1 : 0;
        }

        public int IsOpening()
        {
            return 0;
        }

        public int CloseDoc(int blReqSaved)
        {
            if (m_Bytes == null)
            {
                return 0;
            }
            Drop();
            Raise(e => e.NotifyCloseDoc());
            return 1;
        }

        public int SaveTo(string pcFileNameOrUrl, string pcSaveType, int lClosed)
        {
            if (m_Bytes == null || Write(pcFileNameOrUrl, m_Bytes) == 0)
            {
                return 0;
            }
            SetSavedFlag(true);
            if (lClosed != 0)
            {
                CloseDoc(0);
            }
            return 1;
        }

        public string GetCurrFileBase64()
        {
            return m_Bytes != null ? Convert.ToBase64String(m_Bytes) : "";
        }

        public int IsSaved()
        {
            return m_Saved ? 1 : 0;
        }

        public int SetSaved(short blSaved)
        {
            if (m_Bytes == null)
            {
                return 0;
            }
            SetSavedFlag(blSaved != 0);
            return 1;
        }

        public int ConvertToAip(int blAddOri, int blNormal)
        {
            if (m_Bytes == null)
            {
                return 0;
            }
            if (blAddOri != 0)
            {
                m_Originals.Add(new KeyValuePair<string, byte[]>(m_FileName, m_Bytes));
            }
            return 1;
        }

        public int GetOriginalFile(string pcFileName, int lOriginalIndex)
        {
            if (lOriginalIndex < 0 || lOriginalIndex >= m_Originals.Count)
            {
                return 0;
            }
            return Write(pcFileName, m_Originals[lOriginalIndex].Value);
        }

        public string GetOriginalFileName(int lOriginalIndex)
        {
            return lOriginalIndex >= 0 && lOriginalIndex < m_Originals.Count ? m_Originals[lOriginalIndex].Key : "";
        }

        public int GetOriginalFileCount()
        {
            return m_Originals.Count;
        }

        public int SetValue(string pcName, string pcValue)
        {
            if (string.IsNullOrEmpty(pcName) || m_Bytes == null)
            {
                return 0;
            }
            m_Undo.Add(new[] { pcName, GetValue(pcName), pcValue ?? "" });
            m_Redo.Clear();
            Put(pcName, pcValue ?? "");
            return 1;
        }

        public string GetValue(string pcName)
        {
            string value;
            return pcName != null && m_Values.TryGetValue(pcName, out value) ? value : "";
        }

        public int SetFieldValue(string strFieldName, string strValue, string strSheetName)
        {
            return SetValue(strFieldName, strValue);
        }

        public int ModifyName(string pcOldName, string pcNewName)
        {
            if (string.IsNullOrEmpty(pcNewName) || pcOldName == null)
            {
                return 0;
            }
            Note note = FindNote(pcOldName);
            if (m_Values.ContainsKey(pcOldName))
            {
                m_Values[pcNewName] = m_Values[pcOldName];
                m_Values.Remove(pcOldName);
            }
            else if (note != null)
            {
                note.Name = pcNewName;
            }
            else
            {
                return 0;
            }
            SetSavedFlag(false);
            return 1;
        }

        public int CanUndo()
        {
            return m_Undo.Count > 0 ? 1 : 0;
        }

        public int CanRedo()
        {
            return m_Redo.Count > 0 ? 1 : 0;
        }

        public void Undo()
        {
            Move(m_Undo, m_Redo, 1);
        }

        public void Redo()
        {
            Move(m_Redo, m_Undo, 2);
        }

        public void UndoAll()
        {
            while (m_Undo.Count > 0)
            {
                Undo();
            }
        }

        public void RedoAll()
        {
            while (m_Redo.Count > 0)
            {
                Redo();
            }
        }

        public int AcceptAllRevisions()
        {
            m_Undo.Clear();
            m_Redo.Clear();
            return 1;
        }

        public int Login(string pcUserID, int lUserType, int lUserAccess, string pcPwd, string pcRemoteAddr)
        {
            if (string.IsNullOrEmpty(pcUserID))
            {
                return 0;
            }
            m_Users.RemoveAll(u => u.Id == pcUserID);
            m_CurrUser = new User { Id = pcUserID, Type = lUserType, Access = lUserAccess, Pwd = pcPwd, RemoteAddr = pcRemoteAddr ?? "", LastTime = (int) DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            m_Users.Add(m_CurrUser);
            Raise(e => e.NotifyChangeCurrUser());
            return 1;
        }

        public int LoginEx(string pcRemoteAddr, string pLoginData, int lDataLen)
        {
            return Login(pLoginData, 0, 0, "", pcRemoteAddr);
        }

        public int Logout()
        {
            if (m_CurrUser == null)
            {
                return 0;
            }
            m_CurrUser = null;
            Raise(e => e.NotifyChangeCurrUser());
            return 1;
        }

        public int IsLogin()
        {
            return m_CurrUser != null ? 1 : 0;
        }

        public string GetCurrUserID()
        {
            return m_CurrUser != null ? m_CurrUser.Id : "";
        }

        public string GetUserRemoteAddr()
        {
            return m_CurrUser != null ? m_CurrUser.RemoteAddr : "";
        }

        public int GetCurrUserAccess()
        {
            return m_CurrUser != null ? m_CurrUser.Access : 0;
        }

        public string GetCurrServer(ref int plServerID)
        {
            plServerID = 0;
            return m_CurrUser != null ? Environment.MachineName : "";
        }

        public int IsUserExist(string pcUserID, int lServerID)
        {
            return FindUser(pcUserID) != null ? 1 : 0;
        }

        public int GetUserInfo(string pcUserID, int lServerID, ref int plUserType, ref int plUserLastTime, ref int plPenColor, ref short psPenWidth)
        {
            User user = FindUser(pcUserID);
            if (user == null)
            {
                return 0;
            }
            plUserType = user.Type;
            plUserLastTime = user.LastTime;
            plPenColor = 0;
            psPenWidth = 1;
            return 1;
        }

        public string GetNextUser(string pcUserID, ref int plServerID)
        {
            plServerID = 0;
            return Next(m_Users, u => u.Id, pcUserID);
        }

        public int ChangeCurrUserPwd(string pcOldPwd, string pcNewPwd)
        {
            if (m_CurrUser == null || m_CurrUser.Pwd != pcOldPwd)
            {
                return 0;
            }
            m_CurrUser.Pwd = pcNewPwd;
            return 1;
        }

        public int SetUserVisible(string pcUserID, int lServerID, int blShow)
        {
            User user = FindUser(pcUserID);
            if (user == null)
            {
                return 0;
            }
            user.Visible = blShow != 0;
            return 1;
        }

        public int SetCurrUserVisibilityForUser(string pcUserID, int lServerID, int blDel)
        {
            if (m_CurrUser == null || FindUser(pcUserID) == null)
            {
                return 0;
            }
            m_CurrUser.VisibleFor.Remove(pcUserID);
            if (blDel == 0)
            {
                m_CurrUser.VisibleFor.Add(pcUserID);
            }
            return 1;
        }

        public int SetCurrUserVisibilityPwd(string pcPwd)
        {
            if (m_CurrUser == null)
            {
                return 0;
            }
            m_CurrUser.VisibilityPwd = pcPwd;
            return 1;
        }

        public string InsertNote(string pcName, int lPageIndex, int lType, int lPosx, int lPosy, int lWidth, int lHeight)
        {
            if (m_Bytes == null || string.IsNullOrEmpty(pcName) || FindNote(pcName) != null)
            {
                return "";
            }
            m_Notes.Add(new Note { Name = pcName, Owner = GetCurrUserID(), Left = lPosx, Top = lPosy, Width = lWidth, Height = lHeight });
            SetSavedFlag(false);
            return pcName;
        }

        public string GetNextNote(string pcUserID, int lServerID, string pcNoteID)
        {
            return Next(m_Notes.FindAll(n => string.IsNullOrEmpty(pcUserID) || n.Owner == pcUserID), n => n.Name, pcNoteID);
        }

        public int GetNotePos(string pcNoteName, ref int plLeft, ref int plTop, ref int plWidth, ref int plHeight)
        {
            Note note = FindNote(pcNoteName);
            if (note == null)
            {
                return 0;
            }
            plLeft = note.Left;
            plTop = note.Top;
            plWidth = note.Width;
            plHeight = note.Height;
            return 1;
        }

        public int SetNotePos(string pcNoteName, int lLeft, int lTop, int lWidth, int lHeight)
        {
            Note note = FindNote(pcNoteName);
            if (note == null)
            {
                return 0;
            }
            note.Left = lLeft;
            note.Top = lTop;
            note.Width = lWidth;
            note.Height = lHeight;
            Raise(e => e.NotifyPosChange(pcNoteName));
            SetSavedFlag(false);
            return 1;
        }

        public void ShowAllNotes(int blShow)
        {
        }

        public int AddQifengSeal(int lFrom, string pcPages, string pcOriSealName, string pcSealName)
        {
            Note seal = FindNote(pcOriSealName);
            if (seal == null || string.IsNullOrEmpty(pcSealName) || FindNote(pcSealName) != null)
            {
                return 0;
            }
            m_Notes.Add(new Note { Name = pcSealName, Owner = seal.Owner, Left = seal.Left, Top = seal.Top, Width = seal.Width, Height = seal.Height });
            SetSavedFlag(false);
            return 1;
        }

        public int AddDocProperty(string pcName, string pcValue)
        {
            if (m_Bytes == null || string.IsNullOrEmpty(pcName))
            {
                return 0;
            }
            m_Properties.RemoveAll(p => p[0] == pcName);
            m_Properties.Add(new[] { pcName, pcValue ?? "" });
            SetSavedFlag(false);
            return 1;
        }

        public int DelDocProperty(string pcName)
        {
            if (m_Properties.RemoveAll(p => p[0] == pcName) == 0)
            {
                return 0;
            }
            SetSavedFlag(false);
            return 1;
        }

        public string GetNextDocProperty(string pcPrevName)
        {
            return Next(m_Properties, p => p[0], pcPrevName);
        }

        public string GetDocText()
        {
            return m_Bytes != null ? Encoding.UTF8.GetString(m_Bytes) : "";
        }

        public void SearchText(string pcSearchText, int blMatchCase, int blFindNext)
        {
        }

        public void CopySelectText()
        {
        }

        public void SetPageMode(short sZoomType, short sZoomPercent)
        {
            m_ZoomType = sZoomType;
            m_ZoomPercent = sZoomPercent;
        }

        public short GetPageMode(ref short sZoomPercent)
        {
            sZoomPercent = m_ZoomPercent;
            return m_ZoomType;
        }

        public void PageSetup()
        {
        }

        public int PageSetupSet(short shMarginL, short shMarginT, short shMarginR, short shMarginB, short shExtendL, short shExtendT, short shExtendR, short shExtendB)
        {
            m_PageSetup = new[] { shMarginL, shMarginT, shMarginR, shMarginB, shExtendL, shExtendT, shExtendR, shExtendB };
            return 1;
        }

        public int PrintDoc(int blPrintNote, int blShowDlg)
        {
            return IsOpened();
        }

        public int PrintDocEx(string strPrinterName, int blPrintNote, int blShowDlg, int blZoom, int lFromPage, int lToPage, int blOriSize, int lCopys, int blCollate, int blTranFirst, int blDulpex)
        {
            return IsOpened();
        }

        public int DrawFirstPage(int hDC, int lLeft, int lTop, int lWidth, int lHeight)
        {
            return IsOpened();
        }

        public int HideMenuItem(int lMenuState)
        {
            return 1;
        }

        public int ProtectDoc(int lType, string pcPwd, int blProtect)
        {
            if (blProtect != 0)
            {
                m_ProtectPwd = pcPwd ?? "";
                return 1;
            }
            if (m_ProtectPwd != null && m_ProtectPwd != (pcPwd ?? ""))
            {
                return 0;
            }
            m_ProtectPwd = null;
            return 1;
        }

        public int InputHotKey(int lType)
        {
            return 1;
        }

        public int InternalCmd(int lParam1, int lParam2, int lParam3, int lParam4, int lParam5)
        {
            return 0;
        }

        public void ShowFileInfo()
        {
        }

        public void ShowFileSecurity()
        {
        }

        public void AboutBox()
        {
        }

        public object GetDocumentObject()
        {
            return null;
        }

        public short HttpInit()
        {
            m_Post.Clear();
            return 1;
        }

        public short HttpAddPostString(string strName, string szValue)
        {
            m_Post.Add(strName, szValue ?? "");
            return 1;
        }

        public short HttpAddPostValue(string strName, int lValue)
        {
            return HttpAddPostString(strName, lValue.ToString());
        }

        public short HttpAddPostFile(string strName, string strFile)
        {
            return File.Exists(strFile) ? HttpAddPostString(strName, Convert.ToBase64String(File.ReadAllBytes(strFile))) : (short) 0;
        }

        public short HttpAddPostBuffer(string strName, string strRelateFile, string pbBuffer, int lLen)
        {
            return HttpAddPostString(strName, pbBuffer);
        }

        public short HttpAddPostCurrFile(string strName)
        {
            return m_Bytes != null ? HttpAddPostString(strName, GetCurrFileBase64()) : (short) 0;
        }

        public string HttpPost(string strHttpURL)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    return Encoding.UTF8.GetString(client.UploadValues(strHttpURL, m_Post));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public short FtpConnect(string strURL, int lPort, string strUser, string strPwd)
        {
            if (string.IsNullOrEmpty(strURL))
            {
                return 0;
            }
            m_FtpFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), new UriBuilder(strURL).Host + "_" + lPort)).FullName;
            return 1;
        }

        public short FtpPutFile(string strLocalFile, string strRemoteFile, short blOverWrite)
        {
            return FtpCopy(strLocalFile, m_FtpFolder == null ? null : Path.Combine(m_FtpFolder, strRemoteFile), blOverWrite != 0);
        }

        public short FtpGetFile(string strRemoteFile, string strLocalFile)
        {
            return FtpCopy(m_FtpFolder == null ? null : Path.Combine(m_FtpFolder, strRemoteFile), strLocalFile, false);
        }

        private static short FtpCopy(string from, string to, bool overwrite)
        {
            if (from == null || to == null || !File.Exists(from) || (File.Exists(to) && !overwrite))
            {
                return 0;
            }
            File.Copy(from, to, overwrite);
            return 1;
        }

        public short FtpDisConnect()
        {
            if (m_FtpFolder == null)
            {
                return 0;
            }
            m_FtpFolder = null;
            return 1;
        }
    }
}
