/*
 * Handler delegate matching _DPopupControlEvents.ItemClick, receiving a PopupControlItem
 * interface.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DPopupControlEvents_ItemClickEventHandler([MarshalAs(UnmanagedType.Interface)] PopupControlItem Item);
}
