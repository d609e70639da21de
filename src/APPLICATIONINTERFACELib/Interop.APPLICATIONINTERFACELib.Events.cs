/*
 * Declares the COM surface of the application-integration object: a dispatch interface with two
 * properties and five methods, coclass interfaces that let new create the concrete classes, and a
 * source interface of nine events that carry int arguments, an IDispatch argument, or none. The
 * matching .NET event interface and delegates go with that source interface. Handlers added
 * through the event interface land in the provider's explicit event implementations, which forward
 * them to its add_ and remove_ methods. Teardown, under a lock on the provider, unadvises each
 * listed sink by its cookie and then releases the connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace APPLICATIONINTERFACELib
{
	// The type library's own GUID for this interface was not in these files.
	[ComImport]
	[Guid("C05A7DC8-2821-4E9F-863B-93DCC048D31B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DAppIntegration
	{
		/// <summary>
		/// As a dispatch property, the getter and setter share DispId 1 and differ only in the
		/// invoke kind.
		/// </summary>
		[DispId(1)]
		bool ActiveAccessibilityInstalled { get; set; }

		[DispId(2)]
		int StartupTimeout { get; set; }

		/// <summary>
		/// Strings cross as BSTRs in both directions, as the MarshalAs on parameters and return
		/// values requires.
		/// </summary>
		[DispId(3)]
		void SetApplicationLocation(int nAppTypeID, [MarshalAs(UnmanagedType.BStr)] string sLocation);

		/// <summary>
		/// The result arrives as an IDispatch wrapped in object, and callers cast it or late-bind
		/// to use it.
		/// </summary>
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetApplicationInstance(int nAppID);

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetApplicationLocation(int nAppTypeID);

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object FindApplication(int nAppType, bool bStartIfNecessary, [MarshalAs(UnmanagedType.BStr)] string sParentAppLocation);

		[DispId(7)]
		void SetLanguage(int nLangID);
	}

	/// <summary>
	/// The CoClass attribute makes new AppIntegration() create AppIntegrationClass, and joining the
	/// event interface lets handlers be attached on that same reference.
	/// </summary>
	[ComImport]
	[Guid("C05A7DC8-2821-4E9F-863B-93DCC048D31B")]
	[CoClass(typeof(AppIntegrationClass))]
	public interface AppIntegration : _DAppIntegration, _DAppIntegrationEvents_Event
	{
	}

	/// <summary>
	/// The CoClass attribute makes new APPINTEGRATIONOBJE() create APPINTEGRATIONOBJEClass, with
	/// only IAppIntegrationObject's members and no events.
	/// </summary>
	[ComImport]
	[Guid("2ECF6980-0CD4-11D1-B5D2-00A0248C52EC")]
	[CoClass(typeof(APPINTEGRATIONOBJEClass))]
	public interface APPINTEGRATIONOBJE : IAppIntegrationObject
	{
	}

	[ComImport]
	[Guid("A445C4C9-09C8-11D1-B5D2-00A0248C52EC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DAppIntegrationEvents
	{
		[DispId(1)]
		void NewPageEvent(int a);

		[DispId(2)]
		void ApplicationNotFoundEvent(int a);

		[DispId(3)]
		void ApplicationStartedEvent([MarshalAs(UnmanagedType.IDispatch)] object a);

		/// <summary>
		/// The three ints reach the handler in the order the object sends them.
		/// </summary>
		[DispId(4)]
		void SelectionEvent(int a, int b, int c);

		[DispId(5)]
		void StopReadingEvent();

		[DispId(6)]
		void ChangedPageEvent(int a);

		[DispId(7)]
		void ApplicationActivatedEvent(int a);

		[DispId(8)]
		void ApplicationClosedEvent(int a);

		[DispId(9)]
		void PauseOrResumeReadingEvent();
	}

	/// <summary>
	/// Ties the source interface to the provider, which the runtime uses when a handler is added
	/// through the AppIntegration coclass interface.
	/// </summary>
	[ComEventInterface(typeof(_DAppIntegrationEvents), typeof(_DAppIntegrationEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DAppIntegrationEvents_Event
	{
		event _DAppIntegrationEvents_NewPageEventEventHandler NewPageEvent;

		event _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler ApplicationNotFoundEvent;

		event _DAppIntegrationEvents_ApplicationStartedEventEventHandler ApplicationStartedEvent;

		event _DAppIntegrationEvents_SelectionEventEventHandler SelectionEvent;

		event _DAppIntegrationEvents_StopReadingEventEventHandler StopReadingEvent;

		event _DAppIntegrationEvents_ChangedPageEventEventHandler ChangedPageEvent;

		event _DAppIntegrationEvents_ApplicationActivatedEventEventHandler ApplicationActivatedEvent;

		event _DAppIntegrationEvents_ApplicationClosedEventEventHandler ApplicationClosedEvent;

		event _DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler PauseOrResumeReadingEvent;
	}

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_NewPageEventEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler(int a);

	/// <summary>
	/// Each delegate signature copies its source method, including the IDispatch marshaling, so the
	/// sink can pass its arguments straight through.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_ApplicationStartedEventEventHandler([MarshalAs(UnmanagedType.IDispatch)] object a);

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_SelectionEventEventHandler(int a, int b, int c);

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_StopReadingEventEventHandler();

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_ChangedPageEventEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_ApplicationActivatedEventEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_ApplicationClosedEventEventHandler(int a);

	[ComVisible(false)]
	public delegate void _DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler();

	internal sealed partial class _DAppIntegrationEvents_EventProvider
	{
		/// <summary>
		/// These are explicit implementations, so the events are reachable only through
		/// _DAppIntegrationEvents_Event, and each accessor hands the delegate unchanged to the
		/// matching add_ or remove_ method.
		/// </summary>
		event _DAppIntegrationEvents_NewPageEventEventHandler _DAppIntegrationEvents_Event.NewPageEvent
		{
			add { add_NewPageEvent(value); }
			remove { remove_NewPageEvent(value); }
		}

		event _DAppIntegrationEvents_ApplicationNotFoundEventEventHandler _DAppIntegrationEvents_Event.ApplicationNotFoundEvent
		{
			add { add_ApplicationNotFoundEvent(value); }
			remove { remove_ApplicationNotFoundEvent(value); }
		}

		event _DAppIntegrationEvents_ApplicationStartedEventEventHandler _DAppIntegrationEvents_Event.ApplicationStartedEvent
		{
			add { add_ApplicationStartedEvent(value); }
			remove { remove_ApplicationStartedEvent(value); }
		}

		event _DAppIntegrationEvents_SelectionEventEventHandler _DAppIntegrationEvents_Event.SelectionEvent
		{
			add { add_SelectionEvent(value); }
			remove { remove_SelectionEvent(value); }
		}

		event _DAppIntegrationEvents_StopReadingEventEventHandler _DAppIntegrationEvents_Event.StopReadingEvent
		{
			add { add_StopReadingEvent(value); }
			remove { remove_StopReadingEvent(value); }
		}

		event _DAppIntegrationEvents_ChangedPageEventEventHandler _DAppIntegrationEvents_Event.ChangedPageEvent
		{
			add { add_ChangedPageEvent(value); }
			remove { remove_ChangedPageEvent(value); }
		}

		event _DAppIntegrationEvents_ApplicationActivatedEventEventHandler _DAppIntegrationEvents_Event.ApplicationActivatedEvent
		{
			add { add_ApplicationActivatedEvent(value); }
			remove { remove_ApplicationActivatedEvent(value); }
		}

		event _DAppIntegrationEvents_ApplicationClosedEventEventHandler _DAppIntegrationEvents_Event.ApplicationClosedEvent
		{
			add { add_ApplicationClosedEvent(value); }
			remove { remove_ApplicationClosedEvent(value); }
		}

		event _DAppIntegrationEvents_PauseOrResumeReadingEventEventHandler _DAppIntegrationEvents_Event.PauseOrResumeReadingEvent
		{
			add { add_PauseOrResumeReadingEvent(value); }
			remove { remove_PauseOrResumeReadingEvent(value); }
		}

		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point; errors are
		/// swallowed.
		/// </summary>
		public void Finalize()
		{
			// Follows the same steps as the other providers: lock, unadvise each sink by its
			// cookie, release the connection point, swallow any exception, and unlock in finally.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DAppIntegrationEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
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
