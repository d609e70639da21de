/*
 * Binds the file receiver control interface to its coclass together with its single OpenRequest
 * event, and supplies the provider's teardown. Under a lock on the provider, teardown unadvises
 * each listed sink by its cookie and releases the connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace FILERECEIVERLib
{
	[ComImport]
	[Guid("79F35B6D-00F7-4849-8449-AB608F7C13A8")]
	[CoClass(typeof(FileReceiverCtrlClass))]
	public interface FileReceiverCtrl : IFileReceiverCtrl, _IFileReceiverCtrlEvents_Event
	{
	}

	[ComEventInterface(typeof(_IFileReceiverCtrlEvents), typeof(_IFileReceiverCtrlEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IFileReceiverCtrlEvents_Event
	{
		event _IFileReceiverCtrlEvents_OpenRequestEventHandler OpenRequest;
	}

	internal sealed partial class _IFileReceiverCtrlEvents_EventProvider
	{
		/// <summary>
		/// Called by Dispose: unadvises every sink and releases the connection point; errors are
		/// swallowed.
		/// </summary>
		public void Cleanup()
		{
			// Cleanup holds the provider's own monitor for the whole teardown and releases it in
			// finally, even when the body throws.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IFileReceiverCtrlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
