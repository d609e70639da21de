// The online reference type library's interop declarations: only the members that AxOnlineReferenceCtrl uses.
using System;
using System.Runtime.InteropServices;

namespace ONLINEREFERENCELib
{
	// The type library's own GUIDs were not in these files: the interface GUIDs here are new.
	[ComImport]
	[Guid("D0D84F17-651C-40E9-BE2D-A949CACD2C5B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IOnlineReferenceCtrl
	{
		/// <summary>
		/// The property is read through IDispatch by its DispId and returns an interface that
		/// declares no members of its own.
		/// </summary>
		[DispId(1)]
		ReferenceSites ReferenceSites { get; }
	}

	[ComImport]
	[Guid("570E002D-6341-4066-811F-E9E23279975B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IOnlineReferenceCtrlEvents
	{
		/// <summary>
		/// SearchDone and GotArticle take the same arguments: the site, the article, an int error
		/// code and a message string.
		/// </summary>
		[DispId(1)]
		void SearchDone(ReferenceSite site, article article, int err, [MarshalAs(UnmanagedType.BStr)] string errMsg);

		[DispId(2)]
		void GotArticle(ReferenceSite site, article article, int err, [MarshalAs(UnmanagedType.BStr)] string errMsg);

		[DispId(3)]
		void Progress(ReferenceSite site, int downloaded);

		/// <summary>
		/// Unlike the books control's RequestLogin, this one also passes a request count. The user
		/// name, password and cancel flag are out values that go back to the control.
		/// </summary>
		[DispId(4)]
		void RequestLogin(ReferenceSite site, int requestCount, [MarshalAs(UnmanagedType.BStr)] out string userName, [MarshalAs(UnmanagedType.BStr)] out string password, out bool cancel);
	}

	[ComImport]
	[Guid("DC0C5BA6-B996-4E72-8ACA-EDF9C797977C")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ReferenceSites
	{
	}

	[ComImport]
	[Guid("10AA6FE5-DA04-4125-A602-F15167EADFCC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ReferenceSite
	{
	}

	[ComImport]
	[Guid("E3E7AECF-3406-4A0F-86BC-3CDBE02E150B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface article
	{
	}
}
