/*
 * Imports the creatable COM class for an area, which implements IArea and AREA; Modify has no
 * managed body and is routed by the runtime to dispatch ID 7.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OCRINTERFACELib
{

	[Guid("D559ECA5-B2EC-11CF-9C96-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class AREAClass : IArea, AREA
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
		public virtual extern void Modify(int Left, int Top, int Right, int Bottom);
	}


}
