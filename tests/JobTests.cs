/*
 * Exercises HWPostil one job per test: opening, merging and saving documents, form values, user
 * login, notes and seals, document properties, undo, view and printing, HTTP posts, FTP transfers
 * and event delivery. Create registers a new HWPostilControl and then builds HWPostil with no
 * arguments, so the HWPostil and HWPostilClass objects created afterwards are expected to reach
 * that registered control. With parallel runs turned off for the assembly, one test's registration
 * cannot replace another's while it runs. Most calls report success as 1 and failure as 0, and the
 * tests check both outcomes.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HWPOSTILLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// One test a job, each through new HWPostil() over a freshly registered stand-in control.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Register has to come before new HWPostil(), which is given no control; the out parameter
        /// lets a test raise events or reach the control directly.
        /// </summary>
        internal static HWPostil Create(out HWPostilControl control)
        {
            control = new HWPostilControl();
            HWPostilControl.Register(control);
            return new HWPostil();
        }

        /// <summary>
        /// Writes the given text to a new temporary file and returns its path, so that text becomes
        /// what later reads, saves and uploads of the document are expected to show.
        /// </summary>
        internal static string TempFile(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// Logging in through the interface and reading the user back through a separately
        /// constructed HWPostilClass shows that both reach the same control.
        /// </summary>
        [Fact]
        public void CreatesTheControlThroughTheInterfaceAndTheClass()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            Assert.Equal(1, postil.Login("anna", 1, 2, "pw", "host"));
            Assert.Equal("anna", new HWPostilClass().GetCurrUserID());
        }

        /// <summary>
        /// Merging the second file at 1 appends its text, giving "first+second"; an empty page adds
        /// no text. Loading from Base64 replaces the document text, and after CloseDoc,
        /// InsertEmptyPage fails with 0 because no document is open.
        /// </summary>
        [Fact]
        public void OpensMergesAndClosesDocuments()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            string first = TempFile("first"), second = TempFile("+second");
            Assert.Equal(1, postil.LoadFile(first));
            Assert.Equal(1, postil.IsOpened());
            Assert.Equal(0, postil.IsOpening());
            Assert.Equal(1, postil.MergeFile(1, second));
            Assert.Equal(1, postil.InsertEmptyPage(2, 0, 210, 297));
            Assert.Equal("first+second", postil.GetDocText());
            Assert.Equal(1, postil.LoadFileEx(second, "", 1, 1));
            Assert.Equal(1, postil.LoadOriginalFile(first, ""));
            Assert.Equal(first, postil.GetOriginalFileName(0));
            Assert.Equal(1, postil.LoadFileBase64(Convert.ToBase64String(Encoding.UTF8.GetBytes("base64"))));
            Assert.Equal("base64", postil.GetDocText());
            Assert.Equal(1, postil.CloseDoc(0));
            Assert.Equal(0, postil.IsOpened());
            Assert.Equal(0, postil.InsertEmptyPage(0, 0, 210, 297));
        }

        /// <summary>
        /// The document starts saved, has one original, and can be exported. SaveTo writes the
        /// content and leaves no document open, so the Base64 check reloads the saved file first.
        /// </summary>
        [Fact]
        public void SavesAndExportsTheDocumentAndItsOriginals()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            string source = TempFile("document"), saved = Path.GetTempFileName(), original = Path.GetTempFileName();
            postil.LoadFile(source);
            Assert.Equal(1, postil.IsSaved());
            Assert.Equal(1, postil.ConvertToAip(1, 1));
            Assert.Equal(1, postil.GetOriginalFileCount());
            Assert.Equal(1, postil.GetOriginalFile(original, 0));
            Assert.Equal("document", File.ReadAllText(original));
            // Only one original exists, so index 1 is out of range and fails with 0.
            Assert.Equal(0, postil.GetOriginalFile(original, 1));
            // SetSaved(0) marks the document as modified, and IsSaved reports that flag.
            Assert.Equal(1, postil.SetSaved(0));
            Assert.Equal(0, postil.IsSaved());
            Assert.Equal(1, postil.SaveTo(saved, "", 1));
            Assert.Equal("document", File.ReadAllText(saved));
            Assert.Equal(0, postil.IsOpened());
            postil.LoadFile(saved);
            Assert.Equal(Convert.ToBase64String(Encoding.UTF8.GetBytes("document")), postil.GetCurrFileBase64());
        }

        /// <summary>
        /// ModifyName carries the value to the new name and leaves the old name empty. GetValue
        /// finds the field set with a sheet name without being given one, and any value change
        /// marks the document unsaved.
        /// </summary>
        [Fact]
        public void SetsRenamesAndReadsFormValues()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            postil.LoadFile(TempFile("form"));
            Assert.Equal(1, postil.SetValue("name", "Anna"));
            Assert.Equal(1, postil.SetFieldValue("city", "Kyiv", "Sheet1"));
            Assert.Equal(1, postil.ModifyName("name", "fullName"));
            Assert.Equal("Anna", postil.GetValue("fullName"));
            Assert.Equal("", postil.GetValue("name"));
            Assert.Equal("Kyiv", postil.GetValue("city"));
            Assert.Equal(0, postil.IsSaved());
        }

        /// <summary>
        /// Each Login or LoginEx replaces the current user, and LoginEx's address becomes the
        /// remote address. GetCurrServer is expected to return the machine name and write server ID
        /// 0.
        /// </summary>
        [Fact]
        public void LogsUsersInAndOut()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            int serverId = -1;
            Assert.Equal(1, postil.Login("anna", 1, 7, "old", "10.1.1.1"));
            Assert.Equal(1, postil.LoginEx("10.1.1.2", "bob", 3));
            Assert.Equal(1, postil.IsLogin());
            Assert.Equal("bob", postil.GetCurrUserID());
            Assert.Equal("10.1.1.2", postil.GetUserRemoteAddr());
            Assert.Equal(Environment.MachineName, postil.GetCurrServer(ref serverId));
            Assert.Equal(0, serverId);
            // Logging back in restores the access value, which must equal the 7 passed to Login.
            Assert.Equal(1, postil.Login("anna", 1, 7, "old", "10.1.1.1"));
            Assert.Equal(7, postil.GetCurrUserAccess());
            // The user who logged in through LoginEx is still expected to exist after the switch,
            // while a name that never logged in gives 0.
            Assert.Equal(1, postil.IsUserExist("bob", 0));
            Assert.Equal(0, postil.IsUserExist("carol", 0));
            // Changing the password requires the one given at Login; a wrong current password
            // fails with 0.
            Assert.Equal(0, postil.ChangeCurrUserPwd("wrong", "new"));
            Assert.Equal(1, postil.ChangeCurrUserPwd("old", "new"));
            Assert.Equal(1, postil.SetUserVisible("bob", 0, 0));
            Assert.Equal(1, postil.SetCurrUserVisibilityForUser("bob", 0, 0));
            Assert.Equal(0, postil.SetCurrUserVisibilityForUser("carol", 0, 0));
            Assert.Equal(1, postil.SetCurrUserVisibilityPwd("seen"));
            Assert.Equal(1, postil.Logout());
            Assert.Equal(0, postil.IsLogin());
            Assert.Equal("", postil.GetCurrUserID());
            // Logging out when nobody is logged in returns 0.
            Assert.Equal(0, postil.Logout());
        }

        /// <summary>
        /// Notes belong to the user logged in when they are inserted, and GetNextNote walks them in
        /// insertion order, filtered by owner when a user is given. Trace: after n1 the first
        /// user's next is "seal", then ""; with an empty user filter the walk goes on to n2; an
        /// empty start name returns the first match.
        /// </summary>
        [Fact]
        public void InsertsMovesAndWalksNotesAndSeals()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            List<string> moved = new List<string>();
            HWPostilControl.EventsOf(postil).NotifyPosChange += moved.Add;
            postil.LoadFile(TempFile("notes"));
            postil.Login("anna", 1, 1, "", "");
            Assert.Equal("n1", postil.InsertNote("n1", 0, 0, 10, 20, 30, 40));
            // A second note with an existing name is refused with an empty string.
            Assert.Equal("", postil.InsertNote("n1", 0, 0, 0, 0, 0, 0));
            Assert.Equal(1, postil.AddQifengSeal(0, "1-2", "n1", "seal"));
            postil.Login("bob", 1, 1, "", "");
            Assert.Equal("n2", postil.InsertNote("n2", 0, 0, 0, 0, 0, 0));
            postil.ShowAllNotes(1);
            Assert.Equal(1, postil.SetNotePos("seal", 1, 2, 3, 4));
            // Inserting notes and the seal raises no PosChange; only SetNotePos adds an entry,
            // carrying the note name.
            Assert.Equal(new[] { "seal" }, moved);
            int left = 0, top = 0, width = 0, height = 0;
            Assert.Equal(1, postil.GetNotePos("seal", ref left, ref top, ref width, ref height));
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { left, top, width, height });
            Assert.Equal("seal", postil.GetNextNote("anna", 0, "n1"));
            Assert.Equal("", postil.GetNextNote("anna", 0, "seal"));
            Assert.Equal("n2", postil.GetNextNote("", 0, "seal"));
            Assert.Equal("n2", postil.GetNextNote("bob", 0, ""));
        }

        /// <summary>
        /// Properties are walked in insertion order: an empty name starts the walk and the last
        /// name returns "". A second delete of the same name fails with 0, and the walk then starts
        /// at the remaining property.
        /// </summary>
        [Fact]
        public void AddsWalksAndDeletesDocumentProperties()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            postil.LoadFile(TempFile("properties"));
            Assert.Equal(1, postil.AddDocProperty("author", "Anna"));
            Assert.Equal(1, postil.AddDocProperty("title", "Report"));
            Assert.Equal("author", postil.GetNextDocProperty(""));
            Assert.Equal("title", postil.GetNextDocProperty("author"));
            Assert.Equal("", postil.GetNextDocProperty("title"));
            Assert.Equal(1, postil.DelDocProperty("author"));
            Assert.Equal(0, postil.DelDocProperty("author"));
            Assert.Equal("title", postil.GetNextDocProperty(""));
        }

        /// <summary>
        /// Without a document the text is empty. Searching and copying leave the text unchanged,
        /// and the non-ASCII text must come back exactly as written to the file.
        /// </summary>
        [Fact]
        public void GivesTheDocumentText()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            Assert.Equal("", postil.GetDocText());
            postil.LoadFile(TempFile("Grüße"));
            postil.SearchText("Grüße", 1, 1);
            postil.CopySelectText();
            Assert.Equal("Grüße", postil.GetDocText());
        }

        /// <summary>
        /// Each SetValue is one undo step. Trace: a=1, a=2, b=3; Undo removes b=3; UndoAll returns
        /// a to empty and leaves nothing to undo; Redo restores a=1; RedoAll restores a=2 and b=3.
        /// AcceptAllRevisions then clears the undo history.
        /// </summary>
        [Fact]
        public void UndoesAndRedoesValueChanges()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            postil.LoadFile(TempFile("undo"));
            postil.SetValue("a", "1");
            postil.SetValue("a", "2");
            postil.SetValue("b", "3");
            postil.Undo();
            Assert.Equal("", postil.GetValue("b"));
            Assert.Equal(1, postil.CanRedo());
            postil.UndoAll();
            Assert.Equal("", postil.GetValue("a"));
            Assert.Equal(0, postil.CanUndo());
            postil.Redo();
            Assert.Equal("1", postil.GetValue("a"));
            postil.RedoAll();
            Assert.Equal("2", postil.GetValue("a"));
            Assert.Equal("3", postil.GetValue("b"));
            Assert.Equal(1, postil.AcceptAllRevisions());
            Assert.Equal(0, postil.CanUndo());
        }

        /// <summary>
        /// PrintDoc fails before a document is loaded and succeeds after. ProtectDoc with a last
        /// argument of 1 sets protection with a password; turning it off with 0 fails for a wrong
        /// password and succeeds with the same one. InternalCmd returns 0 and GetDocumentObject
        /// gives null.
        /// </summary>
        [Fact]
        public void SetsTheViewAndPrints()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            short zoomPercent = 0;
            Assert.Equal(0, postil.PrintDoc(1, 0));
            postil.LoadFile(TempFile("view"));
            postil.SetPageMode(2, 150);
            Assert.Equal(2, postil.GetPageMode(ref zoomPercent));
            Assert.Equal(150, zoomPercent);
            postil.PageSetup();
            Assert.Equal(1, postil.PageSetupSet(10, 10, 10, 10, 0, 0, 0, 0));
            Assert.Equal(1, postil.PrintDoc(1, 0));
            Assert.Equal(1, postil.PrintDocEx("printer", 1, 0, 1, 1, 1, 1, 1, 0, 0, 0));
            Assert.Equal(1, postil.DrawFirstPage(0, 0, 0, 100, 100));
            Assert.Equal(1, postil.HideMenuItem(3));
            Assert.Equal(1, postil.InputHotKey(1));
            Assert.Equal(0, postil.InternalCmd(1, 2, 3, 4, 5));
            Assert.Equal(1, postil.ProtectDoc(1, "lock", 1));
            Assert.Equal(0, postil.ProtectDoc(1, "wrong", 0));
            Assert.Equal(1, postil.ProtectDoc(1, "lock", 0));
            postil.ShowFileInfo();
            postil.ShowFileSecurity();
            postil.AboutBox();
            Assert.Null(postil.GetDocumentObject());
        }

        [Fact]
        public async Task PostsValuesFilesAndTheDocumentOverHttp()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            // Binding to port 0 makes the system assign a free port; the probe is stopped once the
            // number is read so HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint) probe.LocalEndpoint).Port + "/upload/";
            probe.Stop();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // The echo is set up before posting so the one request gets answered; awaiting it
                // afterwards makes any failure inside the handler fail the test.
                Task echo = listener.GetContextAsync().ContinueWith(t =>
                {
                    byte[] body = Encoding.UTF8.GetBytes(new StreamReader(t.Result.Request.InputStream).ReadToEnd());
                    t.Result.Response.OutputStream.Write(body, 0, body.Length);
                    t.Result.Response.Close();
                });
                postil.LoadFile(TempFile("doc"));
                Assert.Equal(1, postil.HttpInit());
                Assert.Equal(1, postil.HttpAddPostString("name", "a b"));
                Assert.Equal(1, postil.HttpAddPostValue("count", 3));
                Assert.Equal(1, postil.HttpAddPostFile("file", TempFile("file")));
                Assert.Equal(1, postil.HttpAddPostBuffer("buffer", "buffer.txt", "raw", 3));
                Assert.Equal(1, postil.HttpAddPostCurrFile("current"));
                // The listener sends the request body back, so the response equals what HttpPost
                // sent: fields in the order added, form-encoded with a space as "+", and the added
                // file and the current document sent as Base64 with padding percent-encoded.
                string response = postil.HttpPost(url);
                await echo;
                Assert.Equal("name=a+b&count=3&file=ZmlsZQ%3d%3d&buffer=raw&current=ZG9j", response);
            }
            // Once the listener is disposed nothing answers, and HttpPost reports that with an
            // empty string.
            Assert.Equal("", postil.HttpPost(url));
        }

        /// <summary>
        /// FTP calls fail before FtpConnect and after FtpDisConnect. With a last argument of 0,
        /// FtpPutFile refuses a remote name that already exists, and 1 replaces it, so the download
        /// holds the third content. The second FtpGetFile fails only because the local file now
        /// exists, since the name is unchanged.
        /// </summary>
        [Fact]
        public void PutsAndGetsFilesOverFtp()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            // GUID names keep the remote and local files unique for each run.
            string remote = Guid.NewGuid() + ".txt", local = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Assert.Equal(0, postil.FtpPutFile(TempFile("early"), remote, 1));
            Assert.Equal(1, postil.FtpConnect("ftp://files.test", 2121, "user", "pw"));
            Assert.Equal(1, postil.FtpPutFile(TempFile("first"), remote, 0));
            Assert.Equal(0, postil.FtpPutFile(TempFile("second"), remote, 0));
            Assert.Equal(1, postil.FtpPutFile(TempFile("third"), remote, 1));
            Assert.Equal(1, postil.FtpGetFile(remote, local));
            Assert.Equal("third", File.ReadAllText(local));
            Assert.Equal(0, postil.FtpGetFile(remote, local));
            Assert.Equal(1, postil.FtpDisConnect());
            Assert.Equal(0, postil.FtpGetFile(remote, local + ".2"));
        }

        /// <summary>
        /// Events also fire from normal API calls: SetValue raises ChangeValue with name and value,
        /// and after the handler is removed the second SetValue records nothing.
        /// </summary>
        [Fact]
        public void DeliversEventsToAddedHandlersOnly()
        {
            HWPostilControl control;
            HWPostil postil = Create(out control);
            _DHWPostilEvents_Event events = HWPostilControl.EventsOf(postil);
            List<string> seen = new List<string>();
            _DHWPostilEvents_NotifyChangeValueEventHandler handler = (name, value) => seen.Add(name + "=" + value);
            events.NotifyChangeValue += handler;
            postil.LoadFile(TempFile("events"));
            postil.SetValue("a", "1");
            events.NotifyChangeValue -= handler;
            postil.SetValue("a", "2");
            Assert.Equal(new[] { "a=1" }, seen);
        }
    }
}
