/*
 * Serves as the sink object the COM source calls when it raises events. Each callback forwards to
 * the one delegate slot of its event and does nothing when that slot is null. The event provider
 * creates one helper per subscribed handler, fills the cookie and a single slot, and later uses
 * the cookie to unsubscribe.
 */
using System.Runtime.InteropServices;

namespace OMNI3000APPBARLib
{
	/// <summary>
	/// Hidden from type library browsers, and with no class interface generated, so COM reaches it
	/// only through the event interface it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DOmni3000AppBarEvents_SinkHelper : _DOmni3000AppBarEvents
	{
		/// <summary>
		/// Holds the value returned by Advise, which the provider passes to Unadvise on removal. It
		/// stays 0 until the provider sets it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// In the provider's use, exactly one of these delegate slots is set per helper, by
		/// whichever add method created it.
		/// </summary>
		public _DOmni3000AppBarEvents_ShutdownAppEventEventHandler m_ShutdownAppEventDelegate;

		public _DOmni3000AppBarEvents_ReadEventEventHandler m_ReadEventDelegate;

		public _DOmni3000AppBarEvents_PauseEventEventHandler m_PauseEventDelegate;

		public _DOmni3000AppBarEvents_BackEventEventHandler m_BackEventDelegate;

		public _DOmni3000AppBarEvents_ForwardEventEventHandler m_ForwardEventDelegate;

		public _DOmni3000AppBarEvents_DictionaryEventEventHandler m_DictionaryEventDelegate;

		public _DOmni3000AppBarEvents_SyllableEventEventHandler m_SyllableEventDelegate;

		public _DOmni3000AppBarEvents_EndReadingEventEventHandler m_EndReadingEventDelegate;

		public _DOmni3000AppBarEvents_ReadModeChangedEventHandler m_ReadModeChangedDelegate;

		public _DOmni3000AppBarEvents_ReadByChangedEventHandler m_ReadByChangedDelegate;

		public _DOmni3000AppBarEvents_WPMChangedEventHandler m_WPMChangedDelegate;

		public _DOmni3000AppBarEvents_ReloadEventEventHandler m_ReloadEventDelegate;

		public _DOmni3000AppBarEvents_MagnifyEventEventHandler m_MagnifyEventDelegate;

		public void ShutdownAppEvent()
		{
			if (m_ShutdownAppEventDelegate != null)
			{
				m_ShutdownAppEventDelegate();
			}
		}

		public void ReadEvent()
		{
			if (m_ReadEventDelegate != null)
			{
				m_ReadEventDelegate();
			}
		}

		public void PauseEvent()
		{
			if (m_PauseEventDelegate != null)
			{
				m_PauseEventDelegate();
			}
		}

		public void BackEvent()
		{
			if (m_BackEventDelegate != null)
			{
				m_BackEventDelegate();
			}
		}

		public void ForwardEvent()
		{
			if (m_ForwardEventDelegate != null)
			{
				m_ForwardEventDelegate();
			}
		}

		public void DictionaryEvent()
		{
			if (m_DictionaryEventDelegate != null)
			{
				m_DictionaryEventDelegate();
			}
		}

		public void SyllableEvent()
		{
			if (m_SyllableEventDelegate != null)
			{
				m_SyllableEventDelegate();
			}
		}

		public void EndReadingEvent()
		{
			if (m_EndReadingEventDelegate != null)
			{
				m_EndReadingEventDelegate();
			}
		}

		/// <summary>
		/// Passes the int from the source through unchanged. ReadByChanged and WPMChanged forward
		/// their argument the same way.
		/// </summary>
		public void ReadModeChanged(int a)
		{
			if (m_ReadModeChangedDelegate != null)
			{
				m_ReadModeChangedDelegate(a);
			}
		}

		public void ReadByChanged(int a)
		{
			if (m_ReadByChangedDelegate != null)
			{
				m_ReadByChangedDelegate(a);
			}
		}

		public void WPMChanged(int a)
		{
			if (m_WPMChangedDelegate != null)
			{
				m_WPMChangedDelegate(a);
			}
		}

		public void ReloadEvent()
		{
			if (m_ReloadEventDelegate != null)
			{
				m_ReloadEventDelegate();
			}
		}

		public void MagnifyEvent()
		{
			if (m_MagnifyEventDelegate != null)
			{
				m_MagnifyEventDelegate();
			}
		}

		/// <summary>
		/// Internal, so only this assembly can create helpers. Every field starts cleared until the
		/// provider fills in the cookie and one slot.
		/// </summary>
		internal _DOmni3000AppBarEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ShutdownAppEventDelegate = null;
			m_ReadEventDelegate = null;
			m_PauseEventDelegate = null;
			m_BackEventDelegate = null;
			m_ForwardEventDelegate = null;
			m_DictionaryEventDelegate = null;
			m_SyllableEventDelegate = null;
			m_EndReadingEventDelegate = null;
			m_ReadModeChangedDelegate = null;
			m_ReadByChangedDelegate = null;
			m_WPMChangedDelegate = null;
			m_ReloadEventDelegate = null;
			m_MagnifyEventDelegate = null;
		}
	}
}
