/*
 * Two exclusive values, 0 and 1, that place the check box on the left or the right.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("563242D4-A6AC-46F6-A791-69522EC9F482")]
    public enum CheckAlignment
    {
        xtpCheckAlignLeft = 0,
        xtpCheckAlignRight = 1,
    }
}
