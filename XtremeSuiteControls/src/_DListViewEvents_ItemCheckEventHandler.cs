/*
 * Handler delegate matching _DListViewEvents.ItemCheck, receiving a ListViewItem interface.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DListViewEvents_ItemCheckEventHandler([MarshalAs(UnmanagedType.Interface)] ListViewItem Item);
}
