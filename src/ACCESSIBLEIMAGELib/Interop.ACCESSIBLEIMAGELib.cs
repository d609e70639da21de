/*
 * Declares the COM event plumbing of the accessible image control: a dispatch source interface
 * whose twenty events take no arguments, a .NET event interface tied to that source and to an
 * event provider, one delegate type per event, a sink object that COM calls, and the provider's
 * teardown. When the control fires an event it invokes a sink method by DispId, and that method
 * calls the matching delegate field if one is set. Each sink keeps the cookie of its connection.
 * Teardown uses those cookies to unadvise each listed sink and then releases the connection point,
 * all while holding a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace ACCESSIBLEIMAGELib
{
	// Nothing in these files gives the events' parameters, so the delegates and sink methods take none.
	[ComImport]
	[Guid("57AB68C9-7042-4343-A03D-61A10C0624C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IAccessibleImageCtrlEvents
	{
		/// <summary>
		/// DispIds 1 to 20 are the numbers the control invokes, and a sink method is reached by its
		/// DispId rather than its name, so renumbering the ids would route events to the wrong
		/// handler.
		/// </summary>
		[DispId(1)]
		void SpeechStopped();

		[DispId(2)]
		void MouseDown();

		[DispId(3)]
		void MouseDownImage();

		[DispId(4)]
		void AnnotationEvent();

		[DispId(5)]
		void MouseUp();

		[DispId(6)]
		void MouseUpImage();

		[DispId(7)]
		void DraggingStarted();

		[DispId(8)]
		void DraggingStopped();

		[DispId(9)]
		void WriteToMagniReaderPageAsyncDone();

		[DispId(10)]
		void MouseMove();

		[DispId(11)]
		void MouseMoveImage();

		[DispId(12)]
		void AnnotationClicked();

		[DispId(13)]
		void DoubleClick();

		[DispId(14)]
		void DoubleClickImage();

		[DispId(15)]
		void RenderAsyncDone();

		[DispId(16)]
		void OriginChanged();

		[DispId(17)]
		void OLEDragOver();

		[DispId(18)]
		void OLEDragDrop();

		[DispId(19)]
		void AnnotationDoubleClicked();

		[DispId(20)]
		void CursorPosChanged();
	}

	/// <summary>
	/// ComEventInterface names the source interface and the provider class, and the runtime routes
	/// a handler added through a coclass interface to that provider.
	/// </summary>
	[ComEventInterface(typeof(_IAccessibleImageCtrlEvents), typeof(_IAccessibleImageCtrlEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IAccessibleImageCtrlEvents_Event
	{
		/// <summary>
		/// Each event uses the delegate type declared for it below, and the event names match the
		/// source interface's methods one for one.
		/// </summary>
		event _IAccessibleImageCtrlEvents_SpeechStoppedEventHandler SpeechStopped;

		event _IAccessibleImageCtrlEvents_MouseDownEventHandler MouseDown;

		event _IAccessibleImageCtrlEvents_MouseDownImageEventHandler MouseDownImage;

		event _IAccessibleImageCtrlEvents_AnnotationEventEventHandler AnnotationEvent;

		event _IAccessibleImageCtrlEvents_MouseUpEventHandler MouseUp;

		event _IAccessibleImageCtrlEvents_MouseUpImageEventHandler MouseUpImage;

		event _IAccessibleImageCtrlEvents_DraggingStartedEventHandler DraggingStarted;

		event _IAccessibleImageCtrlEvents_DraggingStoppedEventHandler DraggingStopped;

		event _IAccessibleImageCtrlEvents_WriteToMagniReaderPageAsyncDoneEventHandler WriteToMagniReaderPageAsyncDone;

		event _IAccessibleImageCtrlEvents_MouseMoveEventHandler MouseMove;

		event _IAccessibleImageCtrlEvents_MouseMoveImageEventHandler MouseMoveImage;

		event _IAccessibleImageCtrlEvents_AnnotationClickedEventHandler AnnotationClicked;

		event _IAccessibleImageCtrlEvents_DoubleClickEventHandler DoubleClick;

		event _IAccessibleImageCtrlEvents_DoubleClickImageEventHandler DoubleClickImage;

		event _IAccessibleImageCtrlEvents_RenderAsyncDoneEventHandler RenderAsyncDone;

		event _IAccessibleImageCtrlEvents_OriginChangedEventHandler OriginChanged;

		event _IAccessibleImageCtrlEvents_OLEDragOverEventHandler OLEDragOver;

		event _IAccessibleImageCtrlEvents_OLEDragDropEventHandler OLEDragDrop;

		event _IAccessibleImageCtrlEvents_AnnotationDoubleClickedEventHandler AnnotationDoubleClicked;

		event _IAccessibleImageCtrlEvents_CursorPosChangedEventHandler CursorPosChanged;
	}

	/// <summary>
	/// ComVisible false keeps these delegates on the .NET side only, so COM never sees them.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_SpeechStoppedEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_MouseDownEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_MouseDownImageEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_AnnotationEventEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_MouseUpEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_MouseUpImageEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_DraggingStartedEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_DraggingStoppedEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_WriteToMagniReaderPageAsyncDoneEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_MouseMoveEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_MouseMoveImageEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_AnnotationClickedEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_DoubleClickEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_DoubleClickImageEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_RenderAsyncDoneEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_OriginChangedEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_OLEDragOverEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_OLEDragDropEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_AnnotationDoubleClickedEventHandler();

	[ComVisible(false)]
	public delegate void _IAccessibleImageCtrlEvents_CursorPosChangedEventHandler();

	/// <summary>
	/// With ClassInterface None the sink exposes no generated class interface, so COM reaches it
	/// only through _IAccessibleImageCtrlEvents, which it implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IAccessibleImageCtrlEvents_SinkHelper : _IAccessibleImageCtrlEvents
	{
		/// <summary>
		/// There is one public delegate field per event, and null means no handler is attached; a
		/// combined delegate runs every attached handler in order.
		/// </summary>
		public _IAccessibleImageCtrlEvents_SpeechStoppedEventHandler m_SpeechStoppedDelegate;

		public _IAccessibleImageCtrlEvents_MouseDownEventHandler m_MouseDownDelegate;

		public _IAccessibleImageCtrlEvents_MouseDownImageEventHandler m_MouseDownImageDelegate;

		public _IAccessibleImageCtrlEvents_AnnotationEventEventHandler m_AnnotationEventDelegate;

		public _IAccessibleImageCtrlEvents_MouseUpEventHandler m_MouseUpDelegate;

		public _IAccessibleImageCtrlEvents_MouseUpImageEventHandler m_MouseUpImageDelegate;

		public _IAccessibleImageCtrlEvents_DraggingStartedEventHandler m_DraggingStartedDelegate;

		public _IAccessibleImageCtrlEvents_DraggingStoppedEventHandler m_DraggingStoppedDelegate;

		public _IAccessibleImageCtrlEvents_WriteToMagniReaderPageAsyncDoneEventHandler m_WriteToMagniReaderPageAsyncDoneDelegate;

		public _IAccessibleImageCtrlEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public _IAccessibleImageCtrlEvents_MouseMoveImageEventHandler m_MouseMoveImageDelegate;

		public _IAccessibleImageCtrlEvents_AnnotationClickedEventHandler m_AnnotationClickedDelegate;

		public _IAccessibleImageCtrlEvents_DoubleClickEventHandler m_DoubleClickDelegate;

		public _IAccessibleImageCtrlEvents_DoubleClickImageEventHandler m_DoubleClickImageDelegate;

		public _IAccessibleImageCtrlEvents_RenderAsyncDoneEventHandler m_RenderAsyncDoneDelegate;

		public _IAccessibleImageCtrlEvents_OriginChangedEventHandler m_OriginChangedDelegate;

		public _IAccessibleImageCtrlEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;

		public _IAccessibleImageCtrlEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

		public _IAccessibleImageCtrlEvents_AnnotationDoubleClickedEventHandler m_AnnotationDoubleClickedDelegate;

		public _IAccessibleImageCtrlEvents_CursorPosChangedEventHandler m_CursorPosChangedDelegate;

		/// <summary>
		/// Holds the cookie that identifies this sink's connection; teardown passes this value to
		/// Unadvise, and it stays 0 until something assigns it.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each sink method calls its delegate only when the field is not null, so an event with no
		/// handler does nothing instead of throwing a NullReferenceException.
		/// </summary>
		public void SpeechStopped()
		{
			if (m_SpeechStoppedDelegate != null)
			{
				m_SpeechStoppedDelegate();
			}
		}

		public void MouseDown()
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate();
			}
		}

		public void MouseDownImage()
		{
			if (m_MouseDownImageDelegate != null)
			{
				m_MouseDownImageDelegate();
			}
		}

		public void AnnotationEvent()
		{
			if (m_AnnotationEventDelegate != null)
			{
				m_AnnotationEventDelegate();
			}
		}

		public void MouseUp()
		{
			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate();
			}
		}

		public void MouseUpImage()
		{
			if (m_MouseUpImageDelegate != null)
			{
				m_MouseUpImageDelegate();
			}
		}

		public void DraggingStarted()
		{
			if (m_DraggingStartedDelegate != null)
			{
				m_DraggingStartedDelegate();
			}
		}

		public void DraggingStopped()
		{
			if (m_DraggingStoppedDelegate != null)
			{
				m_DraggingStoppedDelegate();
			}
		}

		public void WriteToMagniReaderPageAsyncDone()
		{
			if (m_WriteToMagniReaderPageAsyncDoneDelegate != null)
			{
				m_WriteToMagniReaderPageAsyncDoneDelegate();
			}
		}

		public void MouseMove()
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate();
			}
		}

		public void MouseMoveImage()
		{
			if (m_MouseMoveImageDelegate != null)
			{
				m_MouseMoveImageDelegate();
			}
		}

		public void AnnotationClicked()
		{
			if (m_AnnotationClickedDelegate != null)
			{
				m_AnnotationClickedDelegate();
			}
		}

		public void DoubleClick()
		{
			if (m_DoubleClickDelegate != null)
			{
				m_DoubleClickDelegate();
			}
		}

		public void DoubleClickImage()
		{
			if (m_DoubleClickImageDelegate != null)
			{
				m_DoubleClickImageDelegate();
			}
		}

		public void RenderAsyncDone()
		{
			if (m_RenderAsyncDoneDelegate != null)
			{
				m_RenderAsyncDoneDelegate();
			}
		}

		public void OriginChanged()
		{
			if (m_OriginChangedDelegate != null)
			{
				m_OriginChangedDelegate();
			}
		}

		public void OLEDragOver()
		{
			if (m_OLEDragOverDelegate != null)
			{
				m_OLEDragOverDelegate();
			}
		}

		public void OLEDragDrop()
		{
			if (m_OLEDragDropDelegate != null)
			{
				m_OLEDragDropDelegate();
			}
		}

		public void AnnotationDoubleClicked()
		{
			if (m_AnnotationDoubleClickedDelegate != null)
			{
				m_AnnotationDoubleClickedDelegate();
			}
		}

		public void CursorPosChanged()
		{
			if (m_CursorPosChangedDelegate != null)
			{
				m_CursorPosChangedDelegate();
			}
		}

		/// <summary>
		/// The constructor is internal, so only this assembly creates sinks; the cookie starts at 0
		/// and every delegate field starts at null.
		/// </summary>
		internal _IAccessibleImageCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed partial class _IAccessibleImageCtrlEvents_EventProvider
	{
		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point; errors are
		/// swallowed.
		/// </summary>
		public void Finalize()
		{
			// Locks on the provider itself, so teardown cannot interleave with other code that
			// locks the same instance.
			Monitor.Enter(this);
			// An exception from Unadvise or from the release is caught and dropped, which also
			// ends the loop early and skips ReleaseComObject.
			try
			{
				// A null connection point means nothing was advised, so there is nothing to
				// unadvise or release.
				if (m_ConnectionPoint != null)
				{
					// foreach casts each listed entry to the sink type, and an entry of another
					// type throws an InvalidCastException that the catch swallows.
					foreach (_IAccessibleImageCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						// Unadvise with the sink's cookie tells the control to stop calling that
						// sink.
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					// Runs only after the loop has finished, and drops the runtime callable
					// wrapper's reference to the connection point.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Sits in finally, so the lock taken at the top is released whether or not the
				// body threw.
				Monitor.Exit(this);
			}
		}
	}
}
