/*
 * Declares a dispatch-only collection interface whose Item call, at dispatch ID 5, returns the
 * element at an integer index as an IDispatch object for late binding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OCRINTERFACELib
{

	[Guid("ABB5D022-AFBE-11CF-9C96-444553540000")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface ILineCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object Item(int index);
	}


}
