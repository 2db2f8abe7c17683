/*
 * Task dialog progress bar modes: none 0, normal 1, marquee 2 by implicit numbering.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("35345126-A3F1-440B-A8BB-2C4FC8DE131A")]
    public enum TaskDialogProgressBarStyle
    {
        xtpTaskProgressBarNone,
        xtpTaskProgressBarNormal,
        xtpTaskProgressBarMarquee
    }
}
