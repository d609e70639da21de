/*
 * Declares a dispatch-only collection interface whose Item call, at dispatch ID 3, returns the
 * element at an integer index as an IDispatch object for late binding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OCRINTERFACELib
{

	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("5CD62F82-C35D-4CC2-8EE7-0CD162F31622")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface ILanguageCollection
	{
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		object Item(int index);
	}


}
