/*
 * Turns += and -= on the control's event interface into COM connection-point calls. Each added
 * handler gets a fresh sink helper that holds only that one delegate. The sink is advised on a
 * connection point looked up once from the source object, then kept in a list together with its
 * cookie. Removing a handler searches that list for the sink whose delegate equals it, unadvises
 * it by the stored cookie, and forgets the connection point once the list is empty, so the next
 * add looks it up again. One lock on the sink list serializes all adds and removes.
 */
namespace HWPOSTILLib
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects the events of _DHWPostilEvents_Event to the control: each added handler gets its own
    /// _DHWPostilEvents_SinkHelper, advised on the control's _DHWPostilEvents connection point, and
    /// removing the handler unadvises that sink again.
    /// </summary>
    internal sealed class _DHWPostilEvents_EventProvider : _DHWPostilEvents_Event
    {
        /// <summary>
        /// The event source passed to the constructor; the cast there fails at once with
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink currently advised, in the order it was added; the list doubles as the lock
        /// object for Advise and Unadvise.
        /// </summary>
        private readonly List<_DHWPostilEvents_SinkHelper> m_aEventSinkHelpers = new List<_DHWPostilEvents_SinkHelper>();
        /// <summary>
        /// Looked up lazily by the first Advise and reset to null when the last sink is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _DHWPostilEvents_EventProvider(object pSrc)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) pSrc;
        }

        /// <summary>
        /// Finds the connection point on the first handler, then advises a new sink whose one
        /// delegate set assigns.
        /// </summary>
        private void Advise(Action<_DHWPostilEvents_SinkHelper> set)
        {
            lock (m_aEventSinkHelpers)
            {
                // Only the first handler, or the first one after all handlers were removed, pays
                // for the lookup; the GUID of _DHWPostilEvents selects which connection point is
                // returned.
                if (m_ConnectionPoint == null)
                {
                    Guid iid = typeof(_DHWPostilEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                // The delegate is stored on the sink before Advise, so the sink already carries
                // its handler by the time the source can first call it.
                _DHWPostilEvents_SinkHelper sink = new _DHWPostilEvents_SinkHelper();
                set(sink);
                // The returned cookie is kept on the sink because Unadvise needs it later; the
                // sink is recorded only after Advise returns, so an Advise that throws leaves the
                // list unchanged.
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises the sink that holds handler, if any, and drops the connection point with the
        /// last sink.
        /// </summary>
        private void Unadvise(Func<_DHWPostilEvents_SinkHelper, Delegate> get, Delegate handler)
        {
            lock (m_aEventSinkHelpers)
            {
                // Matching uses Delegate.Equals, so -= must get the same delegate, or one with an
                // equal target and method; if one handler was added twice, two sinks exist and
                // each removal drops the earliest. A null handler matches nothing and returns
                // quietly.
                _DHWPostilEvents_SinkHelper sink = m_aEventSinkHelpers.Find(s => handler != null && handler.Equals(get(s)));
                if (sink == null)
                {
                    return;
                }
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                m_aEventSinkHelpers.Remove(sink);
                // Example: two handlers are added and get cookies 1 and 2. Removing the first
                // unadvises cookie 1 and keeps the point; removing the second empties the list and
                // clears the point.
                if (m_aEventSinkHelpers.Count == 0)
                {
                    m_ConnectionPoint = null;
                }
            }
        }

        /// <summary>
        /// Every event below works the same way: add stores value in that event's own delegate
        /// field of a new sink, and remove finds the sink by reading the same field back.
        /// </summary>
        public event _DHWPostilEvents_NotifyClickEventHandler NotifyClick
        {
            add { Advise(s => s.m_NotifyClickDelegate = value); }
            remove { Unadvise(s => s.m_NotifyClickDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyChangeValueEventHandler NotifyChangeValue
        {
            add { Advise(s => s.m_NotifyChangeValueDelegate = value); }
            remove { Unadvise(s => s.m_NotifyChangeValueDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyResetEventHandler NotifyReset
        {
            add { Advise(s => s.m_NotifyResetDelegate = value); }
            remove { Unadvise(s => s.m_NotifyResetDelegate, value); }
        }

        public event _DHWPostilEvents_NotifySumbitEventHandler NotifySumbit
        {
            add { Advise(s => s.m_NotifySumbitDelegate = value); }
            remove { Unadvise(s => s.m_NotifySumbitDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyDocOpenedEventHandler NotifyDocOpened
        {
            add { Advise(s => s.m_NotifyDocOpenedDelegate = value); }
            remove { Unadvise(s => s.m_NotifyDocOpenedDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyChangePageEventHandler NotifyChangePage
        {
            add { Advise(s => s.m_NotifyChangePageDelegate = value); }
            remove { Unadvise(s => s.m_NotifyChangePageDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyChangeCurrUserEventHandler NotifyChangeCurrUser
        {
            add { Advise(s => s.m_NotifyChangeCurrUserDelegate = value); }
            remove { Unadvise(s => s.m_NotifyChangeCurrUserDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyCloseDocEventHandler NotifyCloseDoc
        {
            add { Advise(s => s.m_NotifyCloseDocDelegate = value); }
            remove { Unadvise(s => s.m_NotifyCloseDocDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyChangePenColorEventHandler NotifyChangePenColor
        {
            add { Advise(s => s.m_NotifyChangePenColorDelegate = value); }
            remove { Unadvise(s => s.m_NotifyChangePenColorDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyChangePenWidthEventHandler NotifyChangePenWidth
        {
            add { Advise(s => s.m_NotifyChangePenWidthDelegate = value); }
            remove { Unadvise(s => s.m_NotifyChangePenWidthDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady
        {
            add { Advise(s => s.m_NotifyCtrlReadyDelegate = value); }
            remove { Unadvise(s => s.m_NotifyCtrlReadyDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyMenuMsgEventHandler NotifyMenuMsg
        {
            add { Advise(s => s.m_NotifyMenuMsgDelegate = value); }
            remove { Unadvise(s => s.m_NotifyMenuMsgDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyModifyStatusEventHandler NotifyModifyStatus
        {
            add { Advise(s => s.m_NotifyModifyStatusDelegate = value); }
            remove { Unadvise(s => s.m_NotifyModifyStatusDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyFullScreenEventHandler NotifyFullScreen
        {
            add { Advise(s => s.m_NotifyFullScreenDelegate = value); }
            remove { Unadvise(s => s.m_NotifyFullScreenDelegate, value); }
        }

        public event _DHWPostilEvents_NotifyPosChangeEventHandler NotifyPosChange
        {
            add { Advise(s => s.m_NotifyPosChangeDelegate = value); }
            remove { Unadvise(s => s.m_NotifyPosChangeDelegate, value); }
        }
    }
}
