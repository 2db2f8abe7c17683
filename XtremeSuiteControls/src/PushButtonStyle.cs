/*
 * Push button style codes, numbered implicitly from normal at 0 to split drop-down at 3.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("33421344-A6AC-46F6-A791-69522EC9F482")]
    public enum PushButtonStyle
    {
        xtpButtonNormal,
        xtpButtonDropDown,
        xtpButtonDropDownRight,
        xtpButtonSplitDropDown
    }
}
