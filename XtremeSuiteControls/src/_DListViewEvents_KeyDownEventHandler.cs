/*
 * Handler delegate matching _DListViewEvents.KeyDown; KeyCode is by reference.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DListViewEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
