/*
 * Delegate matching the ItemDblClick event, receiving only the item.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTabControlEvents_ItemDblClickEventHandler([MarshalAs(UnmanagedType.Interface)] TabControlItem Item);
}
