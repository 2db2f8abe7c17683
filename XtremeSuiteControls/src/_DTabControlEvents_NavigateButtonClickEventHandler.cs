/*
 * Delegate matching NavigateButtonClick. Cancel is by reference, so the handler's value returns.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTabControlEvents_NavigateButtonClickEventHandler(int Id, [Out, MarshalAs(UnmanagedType.Struct), In] ref object Cancel);
}
