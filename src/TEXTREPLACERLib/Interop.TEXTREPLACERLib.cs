// The text replacer type library's interop declarations: only the members that AxTextReplacer uses.
using System;
using System.Runtime.InteropServices;

namespace TEXTREPLACERLib
{
	// The type library's own GUIDs were not in these files: the interface GUIDs here are new.
	[ComImport]
	[Guid("6FA332F9-6327-4DD8-9856-C0F11FD5806B")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DTextReplacer
	{
		/// <summary>
		/// FontName is both read and written as a BSTR through IDispatch.
		/// </summary>
		[DispId(1)]
		string FontName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] set; }

		[DispId(2)]
		void ClearWordDatabase();

		[DispId(3)]
		void BackgroundReplaceTextAll(int hDestDC);

		/// <summary>
		/// The view top and left come before the two zoom factors, and the target comes last;
		/// ForegroundReplaceText below takes the same values after a start and length.
		/// </summary>
		[DispId(4)]
		void ForegroundReplaceTextAll(int nViewTop, int nViewLeft, double nXZoom, double nYZoom, int hDestDC);

		/// <summary>
		/// The line number comes first, then the box as top, left, bottom, right, and the text
		/// last.
		/// </summary>
		[DispId(5)]
		void AddWord(int nLineNum, int nTop, int nLeft, int nBottom, int nRight, [MarshalAs(UnmanagedType.BStr)] string sText);

		/// <summary>
		/// DispIds need not be consecutive, since each call is matched by its number alone.
		/// </summary>
		[DispId(10)]
		void NormalizeWordDatabase();

		[DispId(11)]
		void RemoveColorFromWords(int nType);

		[DispId(12)]
		void ColorWords(int nStart, int nLength, int crColor, int nType);

		[DispId(13)]
		void ForegroundReplaceText(int nStart, int nLength, int nViewTop, int nViewLeft, double nXZoom, double nYZoom, int hDestDC);

		/// <summary>
		/// The same name and parameters appear as DispId 1 in _DTextReplacerEvents. Each DispId is
		/// matched only within its own interface, so 23 here and 1 there don't clash.
		/// </summary>
		[DispId(23)]
		void DecoupledTextReplace(int nStart, int nLength);

		[DispId(24)]
		void DecoupledTextReplaceAll();
	}

	[ComImport]
	[Guid("7E4106B2-2798-41A9-821A-143C998D0D45")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DTextReplacerEvents
	{
		[DispId(1)]
		void DecoupledTextReplace(int nStart, int nLength);

		[DispId(2)]
		void DecoupledTextReplaceAll();
	}
}
