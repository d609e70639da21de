/*
 * Declares the managed interop surface of a COM OCR component. Calls on its dispatch interfaces go
 * through IDispatch by DISPID, and the coclass interfaces pair a default interface with an event
 * interface. Each event has its own delegate type. The event provider implements the event
 * interface by forwarding every add and remove to its own add_/remove_ methods, which track sink
 * helpers that hold connection-point cookies in m_aEventSinkHelpers. Finalize reverses this under
 * a lock on the provider: it unadvises each sink by its cookie and then releases the connection
 * point.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace OCRINTERFACELib
{
	/// <summary>
	/// Coclass interface: creating AREA with new builds an AREAClass instance and exposes it
	/// through the IArea members.
	/// </summary>
	[ComImport]
	[Guid("D559ECA4-B2EC-11CF-9C96-444553540000")]
	[CoClass(typeof(AREAClass))]
	public interface AREA : IArea
	{
	}

	/// <summary>
	/// Dispatch-only interface, so each call is resolved at run time through the DispId values
	/// below, and these must match the type library.
	/// </summary>
	[ComImport]
	[Guid("835E7024-EB15-11D1-9BF5-444553540000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DEasyMoney
	{
		/// <summary>
		/// The ref parameters are out values that the component fills in, and the short return
		/// value is passed back as is.
		/// </summary>
		[DispId(2)]
		short IdentifyCurrency([MarshalAs(UnmanagedType.BStr)] string TiffFileName, ref int Denomination, ref int Side, ref int orientation, ref int Probability);

		[DispId(3)]
		void GetExpectations(ref bool isColorExpected, ref int Height, ref int Width);
	}

	/// <summary>
	/// Shares the IID of _DEasyMoney, so a cast succeeds wherever the component supports that
	/// dispatch interface, while new creates an EasyMoneyClass.
	/// </summary>
	[ComImport]
	[Guid("835E7024-EB15-11D1-9BF5-444553540000")]
	[CoClass(typeof(EasyMoneyClass))]
	public interface EasyMoney : _DEasyMoney, _DEasyMoneyEvents_Event
	{
	}

	[ComImport]
	[Guid("835E7025-EB15-11D1-9BF5-444553540000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DEasyMoneyEvents
	{
	}

	/// <summary>
	/// Maps the event interface to its provider type, but _DEasyMoneyEvents declares no members, so
	/// there are no events to subscribe to here.
	/// </summary>
	[ComEventInterface(typeof(_DEasyMoneyEvents), typeof(_DEasyMoneyEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DEasyMoneyEvents_Event
	{
	}

	/// <summary>
	/// Source interface that the component calls back on, and each DispId selects which handler a
	/// sink invokes.
	/// </summary>
	[ComImport]
	[Guid("4080A382-AD8D-11CF-9C96-444553540000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DOCRInterfaceEvents
	{
		[DispId(1)]
		void AsyncRecognizeDone(int Job, bool error);

		[DispId(2)]
		void AsyncLocateDone(int Job, bool error);

		[DispId(3)]
		void AsyncAutoRotateDone(int Job, int orientation);

		[DispId(4)]
		void AutoRotateProgress(int Job, int percent);

		[DispId(5)]
		void RecognizeProgress(int Job, int percent);

		[DispId(6)]
		void AsyncMultipleTasksDone(int Job);

		[DispId(7)]
		void AsyncWhiteOnBlackDone(int Job);

		/// <summary>
		/// cancel and password are by-reference, so values a handler writes into them go back to
		/// the component after the call.
		/// </summary>
		[DispId(8)]
		void RequestPDFPassword(bool first_try, bool pdfoptions_needed, ref bool cancel, [MarshalAs(UnmanagedType.BStr)] ref string password);

		[DispId(9)]
		void AsyncRecognitionHint(int Job, [MarshalAs(UnmanagedType.BStr)] string message);
	}

	/// <summary>
	/// The runtime uses the provider type named here to implement these events when a consumer
	/// subscribes.
	/// </summary>
	[ComEventInterface(typeof(_DOCRInterfaceEvents), typeof(_DOCRInterfaceEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DOCRInterfaceEvents_Event
	{
		event _DOCRInterfaceEvents_AsyncRecognizeDoneEventHandler AsyncRecognizeDone;

		event _DOCRInterfaceEvents_AsyncLocateDoneEventHandler AsyncLocateDone;

		event _DOCRInterfaceEvents_AsyncAutoRotateDoneEventHandler AsyncAutoRotateDone;

		event _DOCRInterfaceEvents_AutoRotateProgressEventHandler AutoRotateProgress;

		event _DOCRInterfaceEvents_RecognizeProgressEventHandler RecognizeProgress;

		event _DOCRInterfaceEvents_AsyncMultipleTasksDoneEventHandler AsyncMultipleTasksDone;

		event _DOCRInterfaceEvents_AsyncWhiteOnBlackDoneEventHandler AsyncWhiteOnBlackDone;

		event _DOCRInterfaceEvents_RequestPDFPasswordEventHandler RequestPDFPassword;

		event _DOCRInterfaceEvents_AsyncRecognitionHintEventHandler AsyncRecognitionHint;
	}

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AsyncRecognizeDoneEventHandler(int Job, bool error);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AsyncLocateDoneEventHandler(int Job, bool error);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AsyncAutoRotateDoneEventHandler(int Job, int orientation);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AutoRotateProgressEventHandler(int Job, int percent);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_RecognizeProgressEventHandler(int Job, int percent);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AsyncMultipleTasksDoneEventHandler(int Job);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AsyncWhiteOnBlackDoneEventHandler(int Job);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_RequestPDFPasswordEventHandler(bool first_try, bool pdfoptions_needed, ref bool cancel, [MarshalAs(UnmanagedType.BStr)] ref string password);

	[ComVisible(false)]
	public delegate void _DOCRInterfaceEvents_AsyncRecognitionHintEventHandler(int Job, [MarshalAs(UnmanagedType.BStr)] string message);

	internal sealed partial class _DOCRInterfaceEvents_EventProvider
	{
		/// <summary>
		/// Each explicit event accessor forwards directly to the matching add_/remove_ method, so
		/// subscription bookkeeping stays in one place per event.
		/// </summary>
		event _DOCRInterfaceEvents_AsyncRecognizeDoneEventHandler _DOCRInterfaceEvents_Event.AsyncRecognizeDone
		{
			add { add_AsyncRecognizeDone(value); }
			remove { remove_AsyncRecognizeDone(value); }
		}

		event _DOCRInterfaceEvents_AsyncLocateDoneEventHandler _DOCRInterfaceEvents_Event.AsyncLocateDone
		{
			add { add_AsyncLocateDone(value); }
			remove { remove_AsyncLocateDone(value); }
		}

		event _DOCRInterfaceEvents_AsyncAutoRotateDoneEventHandler _DOCRInterfaceEvents_Event.AsyncAutoRotateDone
		{
			add { add_AsyncAutoRotateDone(value); }
			remove { remove_AsyncAutoRotateDone(value); }
		}

		event _DOCRInterfaceEvents_AutoRotateProgressEventHandler _DOCRInterfaceEvents_Event.AutoRotateProgress
		{
			add { add_AutoRotateProgress(value); }
			remove { remove_AutoRotateProgress(value); }
		}

		event _DOCRInterfaceEvents_RecognizeProgressEventHandler _DOCRInterfaceEvents_Event.RecognizeProgress
		{
			add { add_RecognizeProgress(value); }
			remove { remove_RecognizeProgress(value); }
		}

		event _DOCRInterfaceEvents_AsyncMultipleTasksDoneEventHandler _DOCRInterfaceEvents_Event.AsyncMultipleTasksDone
		{
			add { add_AsyncMultipleTasksDone(value); }
			remove { remove_AsyncMultipleTasksDone(value); }
		}

		event _DOCRInterfaceEvents_AsyncWhiteOnBlackDoneEventHandler _DOCRInterfaceEvents_Event.AsyncWhiteOnBlackDone
		{
			add { add_AsyncWhiteOnBlackDone(value); }
			remove { remove_AsyncWhiteOnBlackDone(value); }
		}

		event _DOCRInterfaceEvents_RequestPDFPasswordEventHandler _DOCRInterfaceEvents_Event.RequestPDFPassword
		{
			add { add_RequestPDFPassword(value); }
			remove { remove_RequestPDFPassword(value); }
		}

		event _DOCRInterfaceEvents_AsyncRecognitionHintEventHandler _DOCRInterfaceEvents_Event.AsyncRecognitionHint
		{
			add { add_AsyncRecognitionHint(value); }
			remove { remove_AsyncRecognitionHint(value); }
		}

		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point; errors are
		/// swallowed.
		/// </summary>
		public void Finalize()
		{
			// Locks the provider itself, so teardown cannot run at the same time as other code on
			// this instance that locks it.
			Monitor.Enter(this);
			// An exception from any step ends teardown at that point and is discarded by the empty
			// catch.
			try
			{
				// With a null connection point there is nothing to unadvise or release, so the
				// method only takes and drops the lock.
				if (m_ConnectionPoint != null)
				{
					// Each helper's m_dwCookie identifies one advise on the connection point, and
					// Unadvise needs that cookie to detach the sink.
					foreach (_DOCRInterfaceEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					// Drops the runtime callable wrapper's reference to the connection point after
					// all sinks are detached.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Exit sits in finally, so the lock is released even when the catch swallows an
				// error.
				Monitor.Exit(this);
			}
		}
	}
}
