/*
 * Receives events raised by a COM control through the _DHWPostilEvents interface and forwards each
 * one to a matching delegate field. Each event method checks its own field and, when it is set,
 * invokes it with the event's arguments unchanged. When the field is null, the event is dropped
 * without error. The delegate fields and m_dwCookie are public, so code outside the class can
 * attach handlers and record the cookie. The constructor starts every field cleared, so nothing is
 * forwarded until a handler is assigned.
 */
using System.Runtime.InteropServices;

namespace HWPOSTILLib
{
	/// <summary>
	/// ClassInterfaceType.None stops COM interop from generating a class interface, so COM callers
	/// reach this object only through the interfaces it implements, here _DHWPostilEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DHWPostilEvents_SinkHelper : _DHWPostilEvents
	{
		/// <summary>
		/// Set to 0 by the constructor; no method in this class reads or changes it, so any other
		/// value comes from code that assigns the public field.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each delegate field holds the handler for one event; assigning replaces any earlier
		/// handler, while a combined delegate runs all of its handlers in order.
		/// </summary>
		public _DHWPostilEvents_NotifyPosChangeEventHandler m_NotifyPosChangeDelegate;

		/// <summary>
		/// pcNoteName is forwarded exactly as received, including a null value.
		/// </summary>
		public void NotifyPosChange(string pcNoteName)
		{
			if (m_NotifyPosChangeDelegate != null)
			{
				// The handler runs synchronously on the thread that delivered the event, and any
				// exception it throws propagates back to that caller.
				m_NotifyPosChangeDelegate(pcNoteName);
				return;
			}
		}

		public _DHWPostilEvents_NotifyFullScreenEventHandler m_NotifyFullScreenDelegate;

		public void NotifyFullScreen()
		{
			if (m_NotifyFullScreenDelegate != null)
			{
				m_NotifyFullScreenDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyModifyStatusEventHandler m_NotifyModifyStatusDelegate;

		public void NotifyModifyStatus()
		{
			if (m_NotifyModifyStatusDelegate != null)
			{
				m_NotifyModifyStatusDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyMenuMsgEventHandler m_NotifyMenuMsgDelegate;

		/// <summary>
		/// plContinue is passed by reference so a handler can write a result back to the control; with
		/// no handler attached it is returned unchanged.
		/// </summary>
		public void NotifyMenuMsg(int lCmd, ref int plContinue)
		{
			if (m_NotifyMenuMsgDelegate != null)
			{
				m_NotifyMenuMsgDelegate(lCmd, ref plContinue);
				return;
			}
		}

		public _DHWPostilEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;

		public void NotifyCtrlReady()
		{
			if (m_NotifyCtrlReadyDelegate != null)
			{
				m_NotifyCtrlReadyDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyChangePenWidthEventHandler m_NotifyChangePenWidthDelegate;

		public void NotifyChangePenWidth()
		{
			if (m_NotifyChangePenWidthDelegate != null)
			{
				m_NotifyChangePenWidthDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyChangePenColorEventHandler m_NotifyChangePenColorDelegate;

		public void NotifyChangePenColor()
		{
			if (m_NotifyChangePenColorDelegate != null)
			{
				m_NotifyChangePenColorDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyCloseDocEventHandler m_NotifyCloseDocDelegate;

		public void NotifyCloseDoc()
		{
			if (m_NotifyCloseDocDelegate != null)
			{
				m_NotifyCloseDocDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyChangeCurrUserEventHandler m_NotifyChangeCurrUserDelegate;

		public void NotifyChangeCurrUser()
		{
			if (m_NotifyChangeCurrUserDelegate != null)
			{
				m_NotifyChangeCurrUserDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyChangePageEventHandler m_NotifyChangePageDelegate;

		public void NotifyChangePage()
		{
			if (m_NotifyChangePageDelegate != null)
			{
				m_NotifyChangePageDelegate();
				return;
			}
		}

		public _DHWPostilEvents_NotifyDocOpenedEventHandler m_NotifyDocOpenedDelegate;

		/// <summary>
		/// lOpenResult arrives as an int rather than a bool and is passed on unconverted, so
		/// handlers must test it themselves.
		/// </summary>
		public void NotifyDocOpened(int lOpenResult)
		{
			if (m_NotifyDocOpenedDelegate != null)
			{
				m_NotifyDocOpenedDelegate(lOpenResult);
				return;
			}
		}

		public _DHWPostilEvents_NotifySumbitEventHandler m_NotifySumbitDelegate;

		public void NotifySumbit(string pcName)
		{
			if (m_NotifySumbitDelegate != null)
			{
				m_NotifySumbitDelegate(pcName);
				return;
			}
		}

		public _DHWPostilEvents_NotifyResetEventHandler m_NotifyResetDelegate;

		public void NotifyReset(string pcName)
		{
			if (m_NotifyResetDelegate != null)
			{
				m_NotifyResetDelegate(pcName);
				return;
			}
		}

		public _DHWPostilEvents_NotifyChangeValueEventHandler m_NotifyChangeValueDelegate;

		/// <summary>
		/// Both strings are forwarded in the same order the control supplies them.
		/// </summary>
		public void NotifyChangeValue(string pcName, string pcNewValue)
		{
			if (m_NotifyChangeValueDelegate != null)
			{
				m_NotifyChangeValueDelegate(pcName, pcNewValue);
				return;
			}
		}

		public _DHWPostilEvents_NotifyClickEventHandler m_NotifyClickDelegate;

		public void NotifyClick(string pcName)
		{
			if (m_NotifyClickDelegate != null)
			{
				m_NotifyClickDelegate(pcName);
				return;
			}
		}

		/// <summary>
		/// Being internal, the sink can only be created by code in this assembly; the explicit
		/// assignments repeat the values the CLR already gives new fields.
		/// </summary>
		internal _DHWPostilEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_NotifyPosChangeDelegate = null;
			m_NotifyFullScreenDelegate = null;
			m_NotifyModifyStatusDelegate = null;
			m_NotifyMenuMsgDelegate = null;
			m_NotifyCtrlReadyDelegate = null;
			m_NotifyChangePenWidthDelegate = null;
			m_NotifyChangePenColorDelegate = null;
			m_NotifyCloseDocDelegate = null;
			m_NotifyChangeCurrUserDelegate = null;
			m_NotifyChangePageDelegate = null;
			m_NotifyDocOpenedDelegate = null;
			m_NotifySumbitDelegate = null;
			m_NotifyResetDelegate = null;
			m_NotifyChangeValueDelegate = null;
			m_NotifyClickDelegate = null;
		}
	}
}
