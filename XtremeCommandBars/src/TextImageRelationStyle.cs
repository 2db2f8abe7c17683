/*
 * Lists text and image placements as fixed ints that cross the COM boundary, so the numbers must
 * stay as written. default(TextImageRelationStyle) is xtpOverlay (0).
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("51123BBB-A6AC-46F6-A791-69522EC9F482")]
    public enum TextImageRelationStyle
    {
        xtpOverlay = 0,
        xtpImageAboveText = 1,
        xtpTextAboveImage = 2,
        xtpImageBeforeText = 3,
        xtpTextBeforeImage = 4
    }
}
