/*
 * Checks the event contract of the HWPostil wrapper: handlers attached through the events
 * interface that HWPostilControl.EventsOf returns must receive the notifications the control
 * raises, must stop receiving them once removed, and must leave no advised sink when all are gone.
 * Each test registers a fresh control through JobTests.Create and keeps it so it can raise
 * notifications directly through Raise, whose callback gets the sink to call. Further tests check
 * that ref values written by a handler or by the control reach the caller through both HWPostil
 * and HWPostilClass, and that failed loads report 0.
 */
namespace HWPOSTILLib.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using Xunit;

    /// <summary>
    /// The rules the jobs rest on: how the event provider advises and unadvises sinks, what a sink
    /// passes on, and the ref values and failures that come back through the interop classes.
    /// </summary>
    public class EventRuleTests
    {
        /// <summary>
        /// Counts advised sinks by raising a callback that only increments a counter, so the result
        /// rests on Raise calling it once per sink; 0 means every handler was removed, and in the
        /// second test one remaining Click handler gives 1.
        /// </summary>
        private static int AdvisedSinks(HWPostilControl control)
        {
            int sinks = 0;
            control.Raise(e => sinks++);
            return sinks;
        }

        /// <summary>
        /// Attaches one handler to each of the fifteen notifications, fires all of them in a single
        /// Raise, and expects every one exactly once, tagged with its arguments and in the order of
        /// the calls inside the callback.
        /// </summary>
        [Fact]
        public void EachNotificationReachesItsOwnHandlerUntilRemoved()
        {
            HWPostilControl control;
            // The control from Create is kept so the test can raise notifications itself, while
            // handlers are attached through the interface of the created HWPostil.
            _DHWPostilEvents_Event events = HWPostilControl.EventsOf(JobTests.Create(out control));
            List<string> seen = new List<string>();
            // Handlers live in locals so that the same delegate instances can be removed later;
            // removing a newly written lambda would not match them.
            _DHWPostilEvents_NotifyClickEventHandler click = n => seen.Add("Click " + n);
            _DHWPostilEvents_NotifyChangeValueEventHandler changeValue = (n, v) => seen.Add("ChangeValue " + n + " " + v);
            _DHWPostilEvents_NotifyResetEventHandler reset = n => seen.Add("Reset " + n);
            _DHWPostilEvents_NotifySumbitEventHandler submit = n => seen.Add("Sumbit " + n);
            _DHWPostilEvents_NotifyDocOpenedEventHandler docOpened = r => seen.Add("DocOpened " + r);
            _DHWPostilEvents_NotifyChangePageEventHandler changePage = () => seen.Add("ChangePage");
            _DHWPostilEvents_NotifyChangeCurrUserEventHandler changeCurrUser = () => seen.Add("ChangeCurrUser");
            _DHWPostilEvents_NotifyCloseDocEventHandler closeDoc = () => seen.Add("CloseDoc");
            _DHWPostilEvents_NotifyChangePenColorEventHandler penColor = () => seen.Add("ChangePenColor");
            _DHWPostilEvents_NotifyChangePenWidthEventHandler penWidth = () => seen.Add("ChangePenWidth");
            _DHWPostilEvents_NotifyCtrlReadyEventHandler ready = () => seen.Add("CtrlReady");
            // The continue flag is taken by ref; this handler leaves it untouched, so only the
            // command number is recorded.
            _DHWPostilEvents_NotifyMenuMsgEventHandler menuMsg = (int c, ref int p) => seen.Add("MenuMsg " + c);
            _DHWPostilEvents_NotifyModifyStatusEventHandler modifyStatus = () => seen.Add("ModifyStatus");
            _DHWPostilEvents_NotifyFullScreenEventHandler fullScreen = () => seen.Add("FullScreen");
            _DHWPostilEvents_NotifyPosChangeEventHandler posChange = n => seen.Add("PosChange " + n);
            events.NotifyClick += click;
            events.NotifyChangeValue += changeValue;
            events.NotifyReset += reset;
            events.NotifySumbit += submit;
            events.NotifyDocOpened += docOpened;
            events.NotifyChangePage += changePage;
            events.NotifyChangeCurrUser += changeCurrUser;
            events.NotifyCloseDoc += closeDoc;
            events.NotifyChangePenColor += penColor;
            events.NotifyChangePenWidth += penWidth;
            events.NotifyCtrlReady += ready;
            events.NotifyMenuMsg += menuMsg;
            events.NotifyModifyStatus += modifyStatus;
            events.NotifyFullScreen += fullScreen;
            events.NotifyPosChange += posChange;
            // This gives NotifyMenuMsg its ref slot; no handler here writes to it, so its value is
            // never checked.
            int unused = 0;
            control.Raise(e =>
            {
                e.NotifyClick("button");
                e.NotifyChangeValue("field", "value");
                e.NotifyReset("form");
                e.NotifySumbit("form");
                e.NotifyDocOpened(1);
                e.NotifyChangePage();
                e.NotifyChangeCurrUser();
                e.NotifyCloseDoc();
                e.NotifyChangePenColor();
                e.NotifyChangePenWidth();
                e.NotifyCtrlReady();
                e.NotifyMenuMsg(7, ref unused);
                e.NotifyModifyStatus();
                e.NotifyFullScreen();
                e.NotifyPosChange("note");
            });
            Assert.Equal(new[] { "Click button", "ChangeValue field value", "Reset form", "Sumbit form", "DocOpened 1", "ChangePage", "ChangeCurrUser", "CloseDoc", "ChangePenColor", "ChangePenWidth", "CtrlReady", "MenuMsg 7", "ModifyStatus", "FullScreen", "PosChange note" }, seen);
            // Each removal uses the instance that was added; after all fifteen, AdvisedSinks must
            // report 0.
            events.NotifyClick -= click;
            events.NotifyChangeValue -= changeValue;
            events.NotifyReset -= reset;
            events.NotifySumbit -= submit;
            events.NotifyDocOpened -= docOpened;
            events.NotifyChangePage -= changePage;
            events.NotifyChangeCurrUser -= changeCurrUser;
            events.NotifyCloseDoc -= closeDoc;
            events.NotifyChangePenColor -= penColor;
            events.NotifyChangePenWidth -= penWidth;
            events.NotifyCtrlReady -= ready;
            events.NotifyMenuMsg -= menuMsg;
            events.NotifyModifyStatus -= modifyStatus;
            events.NotifyFullScreen -= fullScreen;
            events.NotifyPosChange -= posChange;
            Assert.Equal(0, AdvisedSinks(control));
        }

        /// <summary>
        /// Two Click handlers run in the order they were added; removing one, or removing lambdas
        /// that were never attached, must keep the other working, and an event with no handlers
        /// must stay silent.
        /// </summary>
        [Fact]
        public void RemovingOneOfTwoHandlersLeavesTheOtherAndUnknownHandlersChangeNothing()
        {
            HWPostilControl control;
            _DHWPostilEvents_Event events = HWPostilControl.EventsOf(JobTests.Create(out control));
            List<string> seen = new List<string>();
            _DHWPostilEvents_NotifyClickEventHandler first = n => seen.Add("first " + n), second = n => seen.Add("second " + n);
            events.NotifyClick += first;
            events.NotifyClick += second;
            control.Raise(e => e.NotifyClick("a"));
            events.NotifyClick -= first;
            // A lambda written here is a new delegate, so these removals are expected to change
            // nothing and not throw, even on NotifyReset, which has no handler at all.
            events.NotifyClick -= n => seen.Add("never added");
            events.NotifyReset -= n => seen.Add("never added");
            control.Raise(e => e.NotifyClick("b"));
            // No Reset handler is attached, so this raise adds nothing to seen.
            control.Raise(e => e.NotifyReset("ignored"));
            Assert.Equal(new[] { "first a", "second a", "second b" }, seen);
            Assert.Equal(1, AdvisedSinks(control));
            // Once the last Click handler is gone, adding one again must re-attach it: seen[3] is
            // the first entry after the three from the earlier raises.
            events.NotifyClick -= second;
            events.NotifyClick += first;
            control.Raise(e => e.NotifyClick("c"));
            Assert.Equal("first c", seen[3]);
        }

        /// <summary>
        /// The handler can change the continue flag through the ref argument. With no handler
        /// attached, the 1 passed in comes back unchanged; after the handler maps command 5 to 0,
        /// plContinue must read 0 after Raise returns.
        /// </summary>
        [Fact]
        public void MenuMessageHandlerWritesContinueBackToTheControl()
        {
            HWPostilControl control;
            _DHWPostilEvents_Event events = HWPostilControl.EventsOf(JobTests.Create(out control));
            int plContinue = 1;
            control.Raise(e => e.NotifyMenuMsg(5, ref plContinue));
            Assert.Equal(1, plContinue);
            events.NotifyMenuMsg += (int lCmd, ref int p) => p = lCmd == 5 ? 0 : 1;
            control.Raise(e => e.NotifyMenuMsg(5, ref plContinue));
            Assert.Equal(0, plContinue);
        }

        /// <summary>
        /// The same state is read through the HWPostil instance and through a new HWPostilClass,
        /// and both must give identical values, so both are expected to reach the one registered
        /// control.
        /// </summary>
        [Fact]
        public void RefValuesComeBackThroughTheClassAndTheInterface()
        {
            HWPostilControl control;
            HWPostil postil = JobTests.Create(out control);
            HWPostilClass postilClass = new HWPostilClass();
            postil.Login("anna", 4, 1, "", "");
            postil.LoadFile(JobTests.TempFile("ref"));
            // The note rectangle 11, 12, 13, 14 and page mode 3 at zoom 75 are set here so the ref
            // results below can be compared with known numbers.
            postil.InsertNote("n1", 0, 0, 11, 12, 13, 14);
            postil.SetPageMode(3, 75);
            // Pen color and server ID start at -1 so that an expected 0 proves the call wrote them
            // instead of leaving the initial value.
            int userType = 0, lastTime = 0, penColor = -1, serverId = -1, left = 0, top = 0, width = 0, height = 0;
            short penWidth = 0, zoomPercent = 0;
            Assert.Equal(1, postil.GetUserInfo("anna", 0, ref userType, ref lastTime, ref penColor, ref penWidth));
            Assert.Equal(3, postil.GetPageMode(ref zoomPercent));
            Assert.Equal("anna", postil.GetNextUser("", ref serverId));
            Assert.Equal(1, postil.GetNotePos("n1", ref left, ref top, ref width, ref height));
            // userType must match the 4 passed to Login, zoom the 75 from SetPageMode, and the
            // note position the rectangle given to InsertNote.
            Assert.Equal(new[] { 4, 0, 1, 75, 0, 11, 12, 13, 14 }, new[] { userType, penColor, penWidth, zoomPercent, serverId, left, top, width, height });
            // The exact lastTime is not fixed, so it is only bounded from below here; the class
            // call must then return this same value.
            Assert.True(lastTime > 1700000000);
            int classUserType = 0, classLastTime = 0, classPenColor = -1, classServerId = -1, classLeft = 0, classTop = 0, classWidth = 0, classHeight = 0;
            short classPenWidth = 0, classZoomPercent = 0;
            Assert.Equal(1, postilClass.GetUserInfo("anna", 0, ref classUserType, ref classLastTime, ref classPenColor, ref classPenWidth));
            Assert.Equal(3, postilClass.GetPageMode(ref classZoomPercent));
            Assert.Equal("anna", postilClass.GetNextUser("", ref classServerId));
            Assert.Equal(1, postilClass.GetNotePos("n1", ref classLeft, ref classTop, ref classWidth, ref classHeight));
            Assert.Equal(new[] { 4, lastTime, 0, 1, 75, 0, 11, 12, 13, 14 }, new[] { classUserType, classLastTime, classPenColor, classPenWidth, classZoomPercent, classServerId, classLeft, classTop, classWidth, classHeight });
        }

        /// <summary>
        /// Both a path in a missing folder and a string that is not valid Base64 must fail with 0
        /// and leave nothing open; each attempt still raises DocOpened, once per load, carrying 0.
        /// </summary>
        [Fact]
        public void OpeningAMissingFileFailsAndSaysSo()
        {
            HWPostilControl control;
            HWPostil postil = JobTests.Create(out control);
            List<int> opened = new List<int>();
            HWPostilControl.EventsOf(postil).NotifyDocOpened += opened.Add;
            Assert.Equal(0, postil.LoadFile(Path.Combine(Path.GetTempPath(), "missing", "file.aip")));
            Assert.Equal(0, postil.LoadFileBase64("not base64!"));
            Assert.Equal(0, postil.IsOpened());
            Assert.Equal(new[] { 0, 0 }, opened);
        }
    }
}
