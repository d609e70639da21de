/*
 * Imports the EasyMoney COM control and its event plumbing. EasyMoneyClass is created through COM
 * and exposes GetExpectations and IdentifyCurrency by dispatch ID. The event provider holds the
 * control as an IConnectionPointContainer, and its Init looks up a connection point and starts a
 * sink list. The sink helper carries the Advise cookie.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace OCRINTERFACELib
{

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DEasyMoneyEvents_SinkHelper : _DEasyMoneyEvents
	{
		/// <summary>
		/// Cookie for Unadvise; stays zero until a value from Advise is stored.
		/// </summary>
		public int m_dwCookie;

		internal _DEasyMoneyEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed class _DEasyMoneyEvents_EventProvider : _DEasyMoneyEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// Interface ID of the outgoing event interface that is requested from the container.
			Guid tmpIID = new Guid(0x835e7025, 0xeb15, 0x11d1, 0x9b, 0xf5, 0x44, 0x45, 0x53, 0x54, 0x00, 0x00);

			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
			m_ConnectionPoint = tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public _DEasyMoneyEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Only suppresses finalization and makes no COM calls itself.
		/// </summary>
		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
		}
	}

	[Guid("835E7026-EB15-11D1-9BF5-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("OCRINTERFACELib._DEasyMoneyEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ComImport]
	public class EasyMoneyClass : _DEasyMoney, EasyMoney, _DEasyMoneyEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
		public virtual extern void GetExpectations(ref bool isColorExpected, ref int Height, ref int Width);
		/// <summary>
		/// Denomination, Side, orientation and Probability are passed by reference, so the COM call
		/// can write results back into them. The file name is sent as a BSTR.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern short IdentifyCurrency([MarshalAs(UnmanagedType.BStr)] string TiffFileName, ref int Denomination, ref int Side, ref int orientation, ref int Probability);
	}


}
