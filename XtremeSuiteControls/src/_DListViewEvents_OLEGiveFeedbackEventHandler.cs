/*
 * Handler delegate matching _DListViewEvents.OLEGiveFeedback; both arguments are by reference.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DListViewEvents_OLEGiveFeedbackEventHandler(ref int Effect, ref bool DefaultCursors);
}
