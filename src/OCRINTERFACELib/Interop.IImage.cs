/*
 * Declares the dispatch interface for an image object. Through it, managed code can load an image
 * file by file type and page, optionally with an orientation, and can save the image. It can also
 * copy the image into a caller buffer or run EraseGarbage. Each call goes through IDispatch by its
 * dispatch ID.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace OCRINTERFACELib
{

	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A7A664A0-AF09-11CF-9C96-444553540000")]
	[ComImport]
	public interface IImage
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(9)]
		void LoadImage([MarshalAs(UnmanagedType.BStr)] string filename, short filetype, short PAGE);
		[DispId(10), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SaveImage([MarshalAs(UnmanagedType.BStr)] string filename);
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(11)]
		void LoadImageOrient([MarshalAs(UnmanagedType.BStr)] string filename, short filetype, short PAGE, short orientation);
		[DispId(12), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void CopyImageToBuffer(int ptr);
		[DispId(14), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void EraseGarbage();
	}


}
