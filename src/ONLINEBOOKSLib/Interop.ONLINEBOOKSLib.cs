// The online books type library's interop declarations: only the members that AxOnlineBooksCtrl uses.
using System;
using System.Runtime.InteropServices;

namespace ONLINEBOOKSLib
{
	// The type library's own GUIDs were not in these files: the interface GUIDs here are new.
	[ComImport]
	[Guid("E1440959-AE96-4434-BEBC-7B7E6AB55DBC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	// DispIds 7 to 10 were not in these files either; they follow the wrapper's order.
	public interface IOnlineBooksCtrl
	{
		/// <summary>
		/// Each property is read through IDispatch by its DispId and returns another dispatch
		/// interface.
		/// </summary>
		[DispId(1)]
		BookSites BookSites { get; }

		[DispId(2)]
		BookSite DALNELIOSite { get; }

		[DispId(6)]
		BookSites MagSites { get; }

		/// <summary>
		/// Nothing is returned, so a failure can reach the caller only as a COM error, which the
		/// runtime raises as an exception.
		/// </summary>
		[DispId(7)]
		void DecryptBookshareFile([MarshalAs(UnmanagedType.BStr)] string inputFile, [MarshalAs(UnmanagedType.BStr)] string outputFile, [MarshalAs(UnmanagedType.BStr)] string password, int msTimeout);

		/// <summary>
		/// The result comes back over IDispatch as a VARIANT and is converted to bool.
		/// </summary>
		[DispId(8)]
		bool IsEncryptedBookshare([MarshalAs(UnmanagedType.BStr)] string filename);

		[DispId(9)]
		BookInfos RemovePatches(BookInfos availablePatches, IPatchIDs installedPatchIDs);

		[DispId(10)]
		BookInfos MergeInfos(BookInfos arg1, BookInfos arg2);
	}

	[ComImport]
	[Guid("54E9881D-C725-44E2-9B7B-3B1C786C04CF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IOnlineBooksCtrlEvents
	{
		[DispId(1)]
		void LookForBooksDone(BookSite bookSite, int errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMsg);

		/// <summary>
		/// The file names arrive as an array passed by reference, so a handler may put a new array
		/// in its place.
		/// </summary>
		[DispId(2)]
		void FetchDone(bookInfo bookInfo, ref Array destFileNames, int errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMsg);

		[DispId(3)]
		void LookForBooksProgress(BookSite bookSite, int transferred, int downloadSize);

		[DispId(4)]
		void FetchProgress(bookInfo bookInfo, int transferred, int downloadSize);

		[DispId(5)]
		void SearchDone(BookSite bookSite, BookInfos results, int errorCode, [MarshalAs(UnmanagedType.BStr)] string errorMsg);

		[DispId(6)]
		void SearchProgress(BookSite bookSite, int transferred, int downloadSize);

		/// <summary>
		/// The sink fills the user name, password and cancel flag, and these go back to the control
		/// when the method returns.
		/// </summary>
		[DispId(7)]
		void RequestLogin(BookSite bookSite, [MarshalAs(UnmanagedType.BStr)] out string userName, [MarshalAs(UnmanagedType.BStr)] out string password, out bool cancel);

		/// <summary>
		/// The cancel flag and selection index are by reference, so a handler reads the control's
		/// values and may overwrite them before returning.
		/// </summary>
		[DispId(8)]
		void RequestFormatSelection(bookInfo bookInfo, ref Array formatNames, ref bool cancel, ref int selectionIndex);

		[DispId(9)]
		void RequestMemberSelection(bookInfo bookInfo, ref Array memberNames, ref bool cancel, ref int selectionIndex);
	}

	/// <summary>
	/// This interface and the others below declare no members, so values of these types can only be
	/// passed back to the control or queried for other interfaces.
	/// </summary>
	[ComImport]
	[Guid("7341D97C-5690-4440-A80A-01E2D5DDFF70")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface BookSite
	{
	}

	[ComImport]
	[Guid("A7101007-D105-437A-84A9-80466E3C41C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface BookSites
	{
	}

	[ComImport]
	[Guid("D9349D0E-BBB9-4ECB-B399-5267E2EF47C9")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface bookInfo
	{
	}

	[ComImport]
	[Guid("A3C2078E-E2ED-4D8C-A525-736460233EBC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface BookInfos
	{
	}

	[ComImport]
	[Guid("E748FFFA-7E4A-4E5D-869E-7DFB7C9C9C27")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPatchIDs
	{
	}
}
