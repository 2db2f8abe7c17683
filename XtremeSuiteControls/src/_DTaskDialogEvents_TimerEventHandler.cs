/*
 * Delegate matching Timer. Reset is by reference, so the handler's changes return.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTaskDialogEvents_TimerEventHandler(int MilliSeconds, [MarshalAs(UnmanagedType.Struct)] ref object Reset);
}
