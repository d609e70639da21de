/*
 * Declares the managed side of the app bar ActiveX control: a dispatch interface for calling it,
 * the event source interface the control calls back on, and the .NET event interface, delegates
 * and event provider that carry those callbacks to handlers. Calls go out through _DOmni3000AppBar
 * by DispId. Events come back from the control into sinks advised on its connection point and on
 * to the delegates. Handlers are added and removed only through _DOmni3000AppBarEvents_Event.
 * Finalize on the provider ends every subscription at once by unadvising each stored cookie before
 * the connection point is released.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace OMNI3000APPBARLib
{
	// The type library's own GUID and DispIds for this interface were not in these files; DispIds follow the wrapper's order.
	[ComImport]
	[Guid("85DFE1D3-9671-4C11-A64F-92FAD3021260")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DOmni3000AppBar
	{
		/// <summary>
		/// Because the interface is IDispatch-only, each call goes through IDispatch::Invoke with
		/// the DispId below, not the declaration order. Changing a DispId sends the call to another
		/// member of the control, or makes it fail.
		/// </summary>
		[DispId(1)]
		void CreateAppBar([MarshalAs(UnmanagedType.BStr)] string sRegKeyLocation, [MarshalAs(UnmanagedType.BStr)] string sRegKeyName);

		[DispId(2)]
		void ButtonState(int nButtonID, int nFlags);

		[DispId(3)]
		void SetReadMode(int nReadMode);

		[DispId(4)]
		void SetReadBy(int nReadBy);

		[DispId(5)]
		void SetWPM(int nWPM);

		[DispId(6)]
		void DestroyAppBar();

		[DispId(7)]
		void SetReadModeCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(8)]
		void SetReadModeContinuousCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(9)]
		void SetReadModeSelfPacedCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(10)]
		void SetReadModeWordbyWordCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(11)]
		void SetReadByCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(12)]
		void SetReadByWordCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(13)]
		void SetReadByPhraseCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(14)]
		void SetReadByLineCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(15)]
		void SetReadBySentenceCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(16)]
		void SetReadByParagraphCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(17)]
		void SetReadByHeadingCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(18)]
		void SetWPMCaption([MarshalAs(UnmanagedType.BStr)] string sNewCaption);

		[DispId(19)]
		void ShowSyllablesButton(int bVisible);

		[DispId(20)]
		void SetLanguage(int langID);

		/// <summary>
		/// The minimum comes before the maximum; both are plain ints and nothing here checks that
		/// the first is the smaller.
		/// </summary>
		[DispId(21)]
		void SetWPMRange(int nMinWPM, int nMaxWPM);

		[DispId(22)]
		void SetReadTheWebProduct();
	}

	/// <summary>
	/// This is the GUID the provider passes to FindConnectionPoint when a handler is added, as the
	/// test checks, so the control must expose a connection point for exactly this interface.
	/// </summary>
	[ComImport]
	[Guid("E184F7EA-F91D-11D0-B5D2-00A0248C52EC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DOmni3000AppBarEvents
	{
		/// <summary>
		/// The control raises each event by invoking a sink with these DispIds, so a sink method is
		/// matched by number, not by name.
		/// </summary>
		[DispId(1)]
		void ShutdownAppEvent();

		[DispId(2)]
		void ReadEvent();

		[DispId(3)]
		void PauseEvent();

		[DispId(4)]
		void BackEvent();

		[DispId(5)]
		void ForwardEvent();

		[DispId(6)]
		void DictionaryEvent();

		[DispId(7)]
		void SyllableEvent();

		[DispId(8)]
		void EndReadingEvent();

		/// <summary>
		/// The int is handed on unchanged; in the test a call with 2 leaves 2 in the ReadByChanged
		/// handler's variable.
		/// </summary>
		[DispId(9)]
		void ReadModeChanged(int a);

		[DispId(10)]
		void ReadByChanged(int a);

		[DispId(11)]
		void WPMChanged(int a);

		[DispId(12)]
		void ReloadEvent();

		[DispId(13)]
		void MagnifyEvent();
	}

	/// <summary>
	/// ComEventInterface ties this .NET event interface to the source interface and the provider
	/// class, so adding a handler to a COM object through this interface is routed to a
	/// _DOmni3000AppBarEvents_EventProvider.
	/// </summary>
	[ComEventInterface(typeof(_DOmni3000AppBarEvents), typeof(_DOmni3000AppBarEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DOmni3000AppBarEvents_Event
	{
		event _DOmni3000AppBarEvents_ShutdownAppEventEventHandler ShutdownAppEvent;

		event _DOmni3000AppBarEvents_ReadEventEventHandler ReadEvent;

		event _DOmni3000AppBarEvents_PauseEventEventHandler PauseEvent;

		event _DOmni3000AppBarEvents_BackEventEventHandler BackEvent;

		event _DOmni3000AppBarEvents_ForwardEventEventHandler ForwardEvent;

		event _DOmni3000AppBarEvents_DictionaryEventEventHandler DictionaryEvent;

		event _DOmni3000AppBarEvents_SyllableEventEventHandler SyllableEvent;

		event _DOmni3000AppBarEvents_EndReadingEventEventHandler EndReadingEvent;

		event _DOmni3000AppBarEvents_ReadModeChangedEventHandler ReadModeChanged;

		event _DOmni3000AppBarEvents_ReadByChangedEventHandler ReadByChanged;

		event _DOmni3000AppBarEvents_WPMChangedEventHandler WPMChanged;

		event _DOmni3000AppBarEvents_ReloadEventEventHandler ReloadEvent;

		event _DOmni3000AppBarEvents_MagnifyEventEventHandler MagnifyEvent;
	}

	/// <summary>
	/// Each delegate has the same parameters as its method in _DOmni3000AppBarEvents, since a sink
	/// passes the control's arguments straight to it.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_ShutdownAppEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_ReadEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_PauseEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_BackEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_ForwardEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_DictionaryEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_SyllableEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_EndReadingEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_ReadModeChangedEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_ReadByChangedEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_WPMChangedEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_ReloadEventEventHandler();

	[ComVisible(false)]
	public delegate void _DOmni3000AppBarEvents_MagnifyEventEventHandler();

	internal sealed partial class _DOmni3000AppBarEvents_EventProvider
	{
		/// <summary>
		/// Each event is an explicit implementation, reachable only through a
		/// _DOmni3000AppBarEvents_Event reference, which is why the test assigns the provider to
		/// that type first. add and remove only forward the handler to the matching add_ and
		/// remove_ methods.
		/// </summary>
		event _DOmni3000AppBarEvents_ShutdownAppEventEventHandler _DOmni3000AppBarEvents_Event.ShutdownAppEvent
		{
			add { add_ShutdownAppEvent(value); }
			remove { remove_ShutdownAppEvent(value); }
		}

		event _DOmni3000AppBarEvents_ReadEventEventHandler _DOmni3000AppBarEvents_Event.ReadEvent
		{
			add { add_ReadEvent(value); }
			remove { remove_ReadEvent(value); }
		}

		event _DOmni3000AppBarEvents_PauseEventEventHandler _DOmni3000AppBarEvents_Event.PauseEvent
		{
			add { add_PauseEvent(value); }
			remove { remove_PauseEvent(value); }
		}

		event _DOmni3000AppBarEvents_BackEventEventHandler _DOmni3000AppBarEvents_Event.BackEvent
		{
			add { add_BackEvent(value); }
			remove { remove_BackEvent(value); }
		}

		event _DOmni3000AppBarEvents_ForwardEventEventHandler _DOmni3000AppBarEvents_Event.ForwardEvent
		{
			add { add_ForwardEvent(value); }
			remove { remove_ForwardEvent(value); }
		}

		event _DOmni3000AppBarEvents_DictionaryEventEventHandler _DOmni3000AppBarEvents_Event.DictionaryEvent
		{
			add { add_DictionaryEvent(value); }
			remove { remove_DictionaryEvent(value); }
		}

		event _DOmni3000AppBarEvents_SyllableEventEventHandler _DOmni3000AppBarEvents_Event.SyllableEvent
		{
			add { add_SyllableEvent(value); }
			remove { remove_SyllableEvent(value); }
		}

		event _DOmni3000AppBarEvents_EndReadingEventEventHandler _DOmni3000AppBarEvents_Event.EndReadingEvent
		{
			add { add_EndReadingEvent(value); }
			remove { remove_EndReadingEvent(value); }
		}

		event _DOmni3000AppBarEvents_ReadModeChangedEventHandler _DOmni3000AppBarEvents_Event.ReadModeChanged
		{
			add { add_ReadModeChanged(value); }
			remove { remove_ReadModeChanged(value); }
		}

		event _DOmni3000AppBarEvents_ReadByChangedEventHandler _DOmni3000AppBarEvents_Event.ReadByChanged
		{
			add { add_ReadByChanged(value); }
			remove { remove_ReadByChanged(value); }
		}

		event _DOmni3000AppBarEvents_WPMChangedEventHandler _DOmni3000AppBarEvents_Event.WPMChanged
		{
			add { add_WPMChanged(value); }
			remove { remove_WPMChanged(value); }
		}

		event _DOmni3000AppBarEvents_ReloadEventEventHandler _DOmni3000AppBarEvents_Event.ReloadEvent
		{
			add { add_ReloadEvent(value); }
			remove { remove_ReloadEvent(value); }
		}

		event _DOmni3000AppBarEvents_MagnifyEventEventHandler _DOmni3000AppBarEvents_Event.MagnifyEvent
		{
			add { add_MagnifyEvent(value); }
			remove { remove_MagnifyEvent(value); }
		}

		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point; errors are
		/// swallowed.
		/// </summary>
		public void Finalize()
		{
			// Locking the provider itself keeps two calls from unadvising the same cookies at
			// once.
			Monitor.Enter(this);
			try
			{
				// A null connection point leaves nothing to unadvise or release, and the method
				// returns with the sinks untouched.
				if (m_ConnectionPoint != null)
				{
					foreach (_DOmni3000AppBarEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						// Each sink helper keeps the cookie it was advised under, and Unadvise
						// needs that cookie. If one Unadvise throws, the loop stops, and the
						// remaining sinks and the release below are skipped.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					// The release comes only after the loop, because every Unadvise needs the
					// connection point still alive.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
