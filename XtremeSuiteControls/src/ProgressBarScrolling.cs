/*
 * Progress bar fill modes, numbered implicitly: standard 0, smooth 1, marquee 2.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("34223238-4700-44D7-844A-8E77479A2FF0")]
    public enum ProgressBarScrolling
    {
        xtpProgressBarStandard,
        xtpProgressBarSmooth,
        xtpProgressBarMarquee
    }
}
