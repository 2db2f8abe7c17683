/*
 * Handler delegate matching _DListViewEvents.OLECompleteDrag; Effect is by reference.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DListViewEvents_OLECompleteDragEventHandler(ref int Effect);
}
