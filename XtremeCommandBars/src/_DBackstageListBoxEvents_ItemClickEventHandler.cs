/*
 * Delegate that receives an ItemClick event, with the clicked gallery item.
 */
using XtremeCommandBars;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars;

[ComVisible(false)]
public delegate void _DBackstageListBoxEvents_ItemClickEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarGalleryItem Item);
