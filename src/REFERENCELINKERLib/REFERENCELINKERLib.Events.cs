/*
 * Declares the reference linker's coclass interface, an event source interface with no methods,
 * and the .NET event interface tied to it. It also adds the provider's Finalize, which ends all of
 * the provider's subscriptions at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace REFERENCELINKERLib
{
	/// <summary>
	/// CoClass lets code write new ReferenceLinker() to create a ReferenceLinkerClass and get this
	/// interface back.
	/// </summary>
	[ComImport]
	[Guid("418C2B03-82F1-11D2-B890-00104B2BA6E6")]
	[CoClass(typeof(ReferenceLinkerClass))]
	public interface ReferenceLinker : _DReferenceLinker, _DReferenceLinkerEvents_Event
	{
	}

	[ComImport]
	[Guid("418C2B04-82F1-11D2-B890-00104B2BA6E6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DReferenceLinkerEvents
	{
	}

	[ComEventInterface(typeof(_DReferenceLinkerEvents), typeof(_DReferenceLinkerEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _DReferenceLinkerEvents_Event
	{
	}

	internal sealed partial class _DReferenceLinkerEvents_EventProvider
	{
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
				if (m_ConnectionPoint != null)
				{
					foreach (_DReferenceLinkerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
