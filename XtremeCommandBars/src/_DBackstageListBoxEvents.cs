/*
 * Outgoing event interface of the list box. An event sink implements it, and the control raises
 * each event by calling the member with that DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars;

[ComImport]
[Guid("FF56B3BE-A9B6-458C-8DBE-71B544CD06B4")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
public interface _DBackstageListBoxEvents
{
	[DispId(1)]
	void ItemClick([MarshalAs(UnmanagedType.Interface)] CommandBarGalleryItem Item);

	[DispId(-605)]
	void MouseDown(short Button, short Shift, int x, int y);

	[DispId(-607)]
	void MouseUp(short Button, short Shift, int x, int y);
}
