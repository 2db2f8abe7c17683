/*
 * Integer codes 0 to 4 for placing text and image: overlaid, stacked, or side by side.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [GuidAttribute("345223D4-A6AC-46F6-A791-69522EC9F482")]
    public enum TextImageRelationStyle
    {
        xtpOverlay = 0,
        xtpImageAboveText = 1,
        xtpTextAboveImage = 2,
        xtpImageBeforeText = 3,
        xtpTextBeforeImage = 4,
    }
}
