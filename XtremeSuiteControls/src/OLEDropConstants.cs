/*
 * Chooses between no OLE drop handling and manual OLE drop handling.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("ACCFC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum OLEDropConstants
    {
        xtpOLEDropNone = 0,
        xtpOLEDropManual = 1,
    }
}
