/*
 * Picture placement values: horizontal, vertical, stretch and tile.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("5234FFD4-A6AC-46F6-A791-69522EC9F482")]
    public enum PictureAlignmentStyle
    {
        xtpPictureLeft = 0,
        xtpPictureRight = 1,
        xtpPictureCenter = 2,
        /// <summary>
        /// Shares the value 0 with xtpPictureLeft.
        /// </summary>
        xtpPictureTop = 0,
        xtpPictureBottom = 4,
        xtpPictureMiddle = 8,
        xtpPictureStretch = 16,
        xtpPictureTile = 32,
    }
}
