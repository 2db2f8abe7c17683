/*
 * Resizer border styles, numbered implicitly from none at 0 through frame at 4.
 */
using System;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("333FC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum ResizerBorderStyle
    {
        xtpBorderNone,
        xtpBorderFlat,
        xtpBorderStaticEdge,
        xtpBorderClientEdge,
        xtpBorderFrame
    }
}
