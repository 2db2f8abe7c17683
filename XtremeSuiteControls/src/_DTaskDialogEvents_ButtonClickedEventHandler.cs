/*
 * Delegate matching ButtonClicked. CloseDialog stays by reference, so the handler's changes
 * return.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTaskDialogEvents_ButtonClickedEventHandler(int Id, [MarshalAs(UnmanagedType.Struct)] ref object CloseDialog);
}
