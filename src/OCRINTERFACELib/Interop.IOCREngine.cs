/*
 * Declares the engine's dispatch interface with one call, IsRecognizableFile, at dispatch ID 2,
 * which takes a file name as a BSTR and returns a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OCRINTERFACELib
{

	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("E4764AE9-F960-11D2-A7E1-00104B2BA6DC")]
	[ComImport]
	public interface IOCREngine
	{
		[DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		bool IsRecognizableFile([MarshalAs(UnmanagedType.BStr)] string filename);
	}


}
