/*
 * Progress bar orientation codes; implicit numbering makes horizontal 0 and vertical 1.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("89376838-4700-44D7-844A-8E77479A2FF0")]
    public enum ProgressBarOrientation
    {
        xtpProgressBarHorizontal,
        xtpProgressBarVertical
    }
}
