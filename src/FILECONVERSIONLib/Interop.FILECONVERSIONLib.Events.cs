/*
 * Binds two coclass interfaces to their classes so that new creates them, and exposes the
 * conversion object's two virtual-printer events through an event interface. The provider forwards
 * each add and remove of a handler to its own methods. Teardown, under a lock on the provider,
 * unadvises each listed sink by its cookie and then releases the connection point, dropping any
 * exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace FILECONVERSIONLib
{
	[ComImport]
	[Guid("2A545680-E665-11D0-9BF5-444553540000")]
	[CoClass(typeof(CONVERSIONCOLLECTIONClass))]
	public interface CONVERSIONCOLLECTION : IConversionCollection
	{
	}

	[ComImport]
	[Guid("C1DB8101-E402-11D0-9BF5-444553540000")]
	[CoClass(typeof(FileConversionClass))]
	public interface FileConversion : _DFileConversion, _DFileConversionEvents_Event
	{
	}

	[ComEventInterface(typeof(_DFileConversionEvents), typeof(_DFileConversionEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DFileConversionEvents_Event
	{
		event _DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler VirtualPrinterDocumentStarted;

		event _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler VirtualPrinterPagePrinted;
	}

	internal sealed partial class _DFileConversionEvents_EventProvider
	{
		/// <summary>
		/// This is an explicit implementation, so the event exists only through
		/// _DFileConversionEvents_Event, and the accessors pass the delegate on unchanged.
		/// </summary>
		event _DFileConversionEvents_VirtualPrinterDocumentStartedEventHandler _DFileConversionEvents_Event.VirtualPrinterDocumentStarted
		{
			add { add_VirtualPrinterDocumentStarted(value); }
			remove { remove_VirtualPrinterDocumentStarted(value); }
		}

		event _DFileConversionEvents_VirtualPrinterPagePrintedEventHandler _DFileConversionEvents_Event.VirtualPrinterPagePrinted
		{
			add { add_VirtualPrinterPagePrinted(value); }
			remove { remove_VirtualPrinterPagePrinted(value); }
		}

		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point; errors are
		/// swallowed.
		/// </summary>
		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// An exception thrown in this loop ends it and skips the release below,
					// because the catch only swallows the exception.
					foreach (_DFileConversionEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
