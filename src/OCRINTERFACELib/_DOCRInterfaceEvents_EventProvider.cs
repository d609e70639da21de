/*
 * Bridges COM connection-point events from the OCR interface object to .NET delegates. The
 * provider wraps an object that must implement IConnectionPointContainer. The first add_ call for
 * any event finds the connection point for one fixed interface ID. Every add_ call then advises a
 * fresh sink helper that holds only that handler, and the source calls each advised sink. Each
 * sink forwards only the event whose delegate it holds. remove_ calls unadvise the first matching
 * sink; removing the last sink releases the connection point, so a later add_ starts over with
 * Init. Every add and remove locks on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace OCRINTERFACELib
{


	/// <summary>
	/// Receives the COM event calls for one subscription. A fresh instance is made for each add_
	/// call, so at most one of its delegate fields is set and the rest stay null.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DOCRInterfaceEvents_SinkHelper : _DOCRInterfaceEvents
	{
		/// <summary>
		/// The provider assigns at most one of these fields per instance, right after Advise
		/// returns. A call for an event whose field is null does nothing.
		/// </summary>
		public _DOCRInterfaceEvents_AsyncRecognizeDoneEventHandler m_AsyncRecognizeDoneDelegate;
		public _DOCRInterfaceEvents_AsyncLocateDoneEventHandler m_AsyncLocateDoneDelegate;
		public _DOCRInterfaceEvents_AsyncAutoRotateDoneEventHandler m_AsyncAutoRotateDoneDelegate;
		public _DOCRInterfaceEvents_AutoRotateProgressEventHandler m_AutoRotateProgressDelegate;
		public _DOCRInterfaceEvents_RecognizeProgressEventHandler m_RecognizeProgressDelegate;
		public _DOCRInterfaceEvents_AsyncMultipleTasksDoneEventHandler m_AsyncMultipleTasksDoneDelegate;
		public _DOCRInterfaceEvents_AsyncWhiteOnBlackDoneEventHandler m_AsyncWhiteOnBlackDoneDelegate;
		public _DOCRInterfaceEvents_RequestPDFPasswordEventHandler m_RequestPDFPasswordDelegate;
		public _DOCRInterfaceEvents_AsyncRecognitionHintEventHandler m_AsyncRecognitionHintDelegate;
		/// <summary>
		/// Cookie returned by Advise; remove_ passes it to Unadvise to disconnect exactly this
		/// sink. It stays zero until the provider stores the real value.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each event method forwards its arguments unchanged to the matching delegate when one is
		/// set, and ignores the call otherwise. This is how sinks advised for other events absorb
		/// it.
		/// </summary>
		public void AsyncRecognizeDone(int Job, bool error)
		{
			if(m_AsyncRecognizeDoneDelegate != null)
				m_AsyncRecognizeDoneDelegate(Job, error);
		}

		public void AsyncLocateDone(int Job, bool error)
		{
			if(m_AsyncLocateDoneDelegate != null)
				m_AsyncLocateDoneDelegate(Job, error);
		}

		public void AsyncAutoRotateDone(int Job, int orientation)
		{
			if(m_AsyncAutoRotateDoneDelegate != null)
				m_AsyncAutoRotateDoneDelegate(Job, orientation);
		}

		public void AutoRotateProgress(int Job, int percent)
		{
			if(m_AutoRotateProgressDelegate != null)
				m_AutoRotateProgressDelegate(Job, percent);
		}

		public void RecognizeProgress(int Job, int percent)
		{
			if(m_RecognizeProgressDelegate != null)
				m_RecognizeProgressDelegate(Job, percent);
		}

		public void AsyncMultipleTasksDone(int Job)
		{
			if(m_AsyncMultipleTasksDoneDelegate != null)
				m_AsyncMultipleTasksDoneDelegate(Job);
		}

		public void AsyncWhiteOnBlackDone(int Job)
		{
			if(m_AsyncWhiteOnBlackDoneDelegate != null)
				m_AsyncWhiteOnBlackDoneDelegate(Job);
		}

		/// <summary>
		/// cancel and password are passed by reference, so whatever the handler writes goes back to
		/// the COM caller. With no handler, both return as they arrived.
		/// </summary>
		public void RequestPDFPassword(bool first_try, bool pdfoptions_needed, ref bool cancel, ref string password)
		{
			if(m_RequestPDFPasswordDelegate != null)
				m_RequestPDFPasswordDelegate(first_try, pdfoptions_needed, ref cancel, ref password);
		}

		public void AsyncRecognitionHint(int Job, string message)
		{
			if(m_AsyncRecognitionHintDelegate != null)
				m_AsyncRecognitionHintDelegate(Job, message);
		}

		/// <summary>
		/// Starts with no delegates and a zero cookie; the provider fills in both after Advise. The
		/// constructor is internal, so only this assembly creates sinks.
		/// </summary>
		internal _DOCRInterfaceEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AsyncRecognizeDoneDelegate = null;
			m_AsyncLocateDoneDelegate = null;
			m_AsyncAutoRotateDoneDelegate = null;
			m_AutoRotateProgressDelegate = null;
			m_RecognizeProgressDelegate = null;
			m_AsyncMultipleTasksDoneDelegate = null;
			m_AsyncWhiteOnBlackDoneDelegate = null;
			m_RequestPDFPasswordDelegate = null;
			m_AsyncRecognitionHintDelegate = null;
		}
	}

	internal sealed partial class _DOCRInterfaceEvents_EventProvider : _DOCRInterfaceEvents_Event, IDisposable
	{
		/// <summary>
		/// The object passed to the constructor, cast once; Init queries it for the connection
		/// point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink per live subscription, in the order added. It is null before the first
		/// add and after the last remove, and it is set and cleared together with
		/// m_ConnectionPoint.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected; the add_ methods test it to decide whether to run Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface and starts an empty sink list. It
		/// is called only from add_ methods, under the lock, while m_ConnectionPoint is null. If
		/// FindConnectionPoint throws, both fields stay null and the exception reaches the add_
		/// caller, so the next add_ tries again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// Interface ID of the outgoing event interface that is requested from the container.
			Guid tmpIID = new Guid(0x4080a382, 0xad8d, 0x11cf, 0x9c, 0x96, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00);

			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Subscribes one handler: it connects if needed and advises a new sink, then records the
		/// cookie and handler on that sink and keeps it in the list. Adding the same handler twice
		/// advises two sinks, so the handler is called twice per event and needs two removes. The
		/// lock keeps Init from running twice when threads add at once.
		/// </summary>
		public void add_AsyncRecognizeDone(_DOCRInterfaceEvents_AsyncRecognizeDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				// If Advise throws, the sink is never added to the list, so no entry is left for
				// remove_ to find.
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				// The cookie must be kept on the sink because Unadvise needs it later, and nothing
				// else holds it.
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AsyncRecognizeDoneDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Unsubscribes the first sink whose AsyncRecognizeDone delegate equals handler, using
		/// delegate equality (same target and method). A handler that was never added, or a call
		/// after every sink is gone, does nothing.
		/// </summary>
		public void remove_AsyncRecognizeDone(_DOCRInterfaceEvents_AsyncRecognizeDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				// cnt is the count before removal. The loop breaks right after RemoveAt, so the
				// shrinking list never shifts an index that is still to be read.
				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AsyncRecognizeDoneDelegate != null) && (tmpSinkHelper.m_AsyncRecognizeDoneDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// Unadvise with the stored cookie disconnects only this sink; other
						// subscriptions on the same connection point keep receiving events.
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						// cnt == 1 means the list has just become empty. For example, with two
						// sinks cnt is 2 and the connection point stays. With one sink it is
						// released and both fields are nulled, so the next add_ runs Init again.
						if(cnt == 1)
						{
							// Drops the runtime wrapper's reference to the connection point before
							// the field is cleared.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}


		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in m_AsyncLocateDoneDelegate
		/// on its own sink.
		/// </summary>
		public void add_AsyncLocateDone(_DOCRInterfaceEvents_AsyncLocateDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AsyncLocateDoneDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_AsyncLocateDoneDelegate. Sinks
		/// for other events have that field null and are skipped.
		/// </summary>
		public void remove_AsyncLocateDone(_DOCRInterfaceEvents_AsyncLocateDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AsyncLocateDoneDelegate != null) && (tmpSinkHelper.m_AsyncLocateDoneDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}


		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_AsyncAutoRotateDoneDelegate.
		/// </summary>
		public void add_AsyncAutoRotateDone(_DOCRInterfaceEvents_AsyncAutoRotateDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AsyncAutoRotateDoneDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_AsyncAutoRotateDoneDelegate.
		/// </summary>
		public void remove_AsyncAutoRotateDone(_DOCRInterfaceEvents_AsyncAutoRotateDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AsyncAutoRotateDoneDelegate != null) && (tmpSinkHelper.m_AsyncAutoRotateDoneDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_AutoRotateProgressDelegate.
		/// </summary>
		public void add_AutoRotateProgress(_DOCRInterfaceEvents_AutoRotateProgressEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AutoRotateProgressDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_AutoRotateProgressDelegate.
		/// </summary>
		public void remove_AutoRotateProgress(_DOCRInterfaceEvents_AutoRotateProgressEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AutoRotateProgressDelegate != null) && (tmpSinkHelper.m_AutoRotateProgressDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_RecognizeProgressDelegate.
		/// </summary>
		public void add_RecognizeProgress(_DOCRInterfaceEvents_RecognizeProgressEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_RecognizeProgressDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_RecognizeProgressDelegate.
		/// </summary>
		public void remove_RecognizeProgress(_DOCRInterfaceEvents_RecognizeProgressEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_RecognizeProgressDelegate != null) && (tmpSinkHelper.m_RecognizeProgressDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_AsyncMultipleTasksDoneDelegate.
		/// </summary>
		public void add_AsyncMultipleTasksDone(_DOCRInterfaceEvents_AsyncMultipleTasksDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AsyncMultipleTasksDoneDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_AsyncMultipleTasksDoneDelegate.
		/// </summary>
		public void remove_AsyncMultipleTasksDone(_DOCRInterfaceEvents_AsyncMultipleTasksDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AsyncMultipleTasksDoneDelegate != null) && (tmpSinkHelper.m_AsyncMultipleTasksDoneDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_AsyncWhiteOnBlackDoneDelegate.
		/// </summary>
		public void add_AsyncWhiteOnBlackDone(_DOCRInterfaceEvents_AsyncWhiteOnBlackDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AsyncWhiteOnBlackDoneDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_AsyncWhiteOnBlackDoneDelegate.
		/// </summary>
		public void remove_AsyncWhiteOnBlackDone(_DOCRInterfaceEvents_AsyncWhiteOnBlackDoneEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AsyncWhiteOnBlackDoneDelegate != null) && (tmpSinkHelper.m_AsyncWhiteOnBlackDoneDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_RequestPDFPasswordDelegate. Each subscription gets its own sink, so each handler sees
		/// the password request separately.
		/// </summary>
		public void add_RequestPDFPassword(_DOCRInterfaceEvents_RequestPDFPasswordEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_RequestPDFPasswordDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_RequestPDFPasswordDelegate.
		/// </summary>
		public void remove_RequestPDFPassword(_DOCRInterfaceEvents_RequestPDFPasswordEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_RequestPDFPasswordDelegate != null) && (tmpSinkHelper.m_RequestPDFPasswordDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern as add_AsyncRecognizeDone, storing the handler in
		/// m_AsyncRecognitionHintDelegate.
		/// </summary>
		public void add_AsyncRecognitionHint(_DOCRInterfaceEvents_AsyncRecognitionHintEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null)
					Init();

				_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = new _DOCRInterfaceEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_AsyncRecognitionHintDelegate = handler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}

		/// <summary>
		/// Same pattern as remove_AsyncRecognizeDone, matching on m_AsyncRecognitionHintDelegate.
		/// Removing the last sink of any event type releases the shared connection point.
		/// </summary>
		public void remove_AsyncRecognitionHint(_DOCRInterfaceEvents_AsyncRecognitionHintEventHandler handler)
		{
			lock(this)
			{
				if(m_aEventSinkHelpers == null)
					return;

				int cnt = m_aEventSinkHelpers.Count;
				for(int index = 0; index < cnt; index++)
				{
					_DOCRInterfaceEvents_SinkHelper tmpSinkHelper = (_DOCRInterfaceEvents_SinkHelper)m_aEventSinkHelpers[index];
					if((tmpSinkHelper.m_AsyncRecognitionHintDelegate != null) && (tmpSinkHelper.m_AsyncRecognitionHintDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
						if(cnt == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Casts the container at once, so an object without IConnectionPointContainer throws
		/// InvalidCastException here rather than at the first add_. No connection is made until an
		/// add_ call.
		/// </summary>
		public _DOCRInterfaceEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Unadvises every sink and releases the connection point, then suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			// Finalization is suppressed only after Finalize has run here, so the garbage
			// collector does not run that cleanup a second time for this object.
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}


}
