/*
 * Delegate matching the BeforeItemClick event. Cancel stays by reference, so a handler's value
 * goes back.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTabControlEvents_BeforeItemClickEventHandler([MarshalAs(UnmanagedType.Interface)] TabControlItem Item, [Out, MarshalAs(UnmanagedType.Struct), In] ref object Cancel);
}
