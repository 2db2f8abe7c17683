/*
 * Handler delegate matching _DListViewEvents.DblClick; it takes no arguments.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DListViewEvents_DblClickEventHandler();
}
