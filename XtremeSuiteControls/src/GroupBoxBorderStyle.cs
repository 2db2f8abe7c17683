/*
 * Lists the border styles a group box can take. The values are 0, 1 and 2 in declared order.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("E90CFFD4-A6AC-46F6-A791-69522EC9F482")]
    public enum GroupBoxBorderStyle
    {
        xtpFrameBorder,
        xtpFrameSingleLine,
        xtpFrameNone
    }
}
