/*
 * Declares the IDispatch interface through which an area is changed: Modify, at dispatch ID 7,
 * takes Left, Top, Right and Bottom as integers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OCRINTERFACELib
{

	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("D559ECA4-B2EC-11CF-9C96-444553540000")]
	[ComImport]
	public interface IArea
	{
		[DispId(7), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void Modify(int Left, int Top, int Right, int Bottom);
	}


}
