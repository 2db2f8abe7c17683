/*
 * Delegate matching VerificationClicked, receiving the Checked state as a bool.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComVisible(false)]
    public delegate void _DTaskDialogEvents_VerificationClickedEventHandler(bool Checked);
}
