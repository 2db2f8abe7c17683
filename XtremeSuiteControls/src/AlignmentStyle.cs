/*
 * Horizontal values 0–2 and vertical bits 4 and 8 don't overlap, so Right|Bottom gives 9; Middle
 * shares 0 with Left.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("CCDCFFD4-A6AC-46F6-A791-69522EC9F482")]
    public enum AlignmentStyle
    {
        xtpAlignLeft = 0,
        xtpAlignRight = 1,
        xtpAlignCenter = 2,
        xtpAlignMiddle = 0,
        xtpAlignTop = 4,
        xtpAlignBottom = 8,
    }
}
