/*
 * Dispatch-only COM interface for a backstage list box. Calls are bound through IDispatch by
 * DispId, not by declaration order, so each DispId must match the native type library.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars;

[ComImport]
[Guid("01AFA23A-E970-416D-838B-AFF30EDC1D51")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
public interface _DBackstageListBox
{
	[DispId(15)]
	void CreateRecentFileListItems([MarshalAs(UnmanagedType.Interface)] RecentFileList RecentFileList);

	/// <summary>
	/// The hit point is in pixels per the stdole aliases, and the item found comes back as a COM
	/// interface reference.
	/// </summary>
	[DispId(17)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CommandBarGalleryItem HitTest([ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[DispId(-552)]
	void AboutBox();
}
