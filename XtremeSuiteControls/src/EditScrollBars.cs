/*
 * Both (3) equals Horizontal (1) | Vertical (2), so each bit can be tested on its own.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [GuidAttribute("EEA34FD4-A6AC-46F6-A791-69522EC9F482")]
    public enum EditScrollBars
    {
        xtpEditScrollBarsNone = 0,
        xtpEditScrollBarsHorizontal = 1,
        xtpEditScrollBarsVertical = 2,
        xtpEditScrollBarsBoth = 3,
    }
}
