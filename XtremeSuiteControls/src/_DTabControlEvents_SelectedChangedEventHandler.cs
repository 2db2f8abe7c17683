/*
 * Delegate matching SelectedChanged, receiving the item passed with the event.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTabControlEvents_SelectedChangedEventHandler([MarshalAs(UnmanagedType.Interface)] TabControlItem Item);
}
