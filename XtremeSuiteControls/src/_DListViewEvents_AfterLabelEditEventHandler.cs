/*
 * Handler delegate matching _DListViewEvents.AfterLabelEdit; both arguments are by reference.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DListViewEvents_AfterLabelEditEventHandler(ref short Cancel, [MarshalAs(UnmanagedType.BStr)] ref string NewString);
}
