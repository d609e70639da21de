/*
 * Declares the registration client's coclass interfaces, so that code can write new on each
 * interface to get its class. It also routes the WebProgress event through an event provider.
 * Finalize on that provider ends all of its subscriptions together, and an Unadvise that throws
 * stops the loop, leaving the connection point unreleased.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace RegClient
{
	[ComImport]
	[Guid("2743B51B-73EC-4BC4-9F69-130CCF9FF98C")]
	[CoClass(typeof(ContactClass))]
	public interface Contact : IContact
	{
	}

	[ComImport]
	[Guid("812457E0-B840-4F2F-967D-CA7CBC97FB87")]
	[CoClass(typeof(LoginClass))]
	public interface Login : ILogin
	{
	}

	[ComImport]
	[Guid("C9821480-6BE0-11D6-A313-00600896052A")]
	[CoClass(typeof(ProductClass))]
	public interface Product : IProduct
	{
	}

	/// <summary>
	/// This one interface also inherits the event interface, so code can add WebProgress handlers
	/// straight on a RegistrationClient.
	/// </summary>
	[ComImport]
	[Guid("FB9D84F0-4E21-11D6-A313-00600896052A")]
	[CoClass(typeof(RegistrationClientClass))]
	public interface RegistrationClient : IRegistrationClient, _IRegistrationClientEvents_Event
	{
	}

	[ComEventInterface(typeof(_IRegistrationClientEvents), typeof(_IRegistrationClientEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	public interface _IRegistrationClientEvents_Event
	{
		/// <summary>
		/// WebProgress is the only event the client exposes to .NET handlers.
		/// </summary>
		event _IRegistrationClientEvents_WebProgressEventHandler WebProgress;
	}

	internal sealed partial class _IRegistrationClientEvents_EventProvider
	{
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
					// Each helper's cookie is the one it was advised under, and it is needed to
					// detach that sink.
					foreach (_IRegistrationClientEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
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
