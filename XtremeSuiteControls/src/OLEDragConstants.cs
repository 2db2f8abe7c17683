/*
 * Chooses whether an OLE drag starts manually or automatically.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("878322D4-A6AC-46F6-A791-69522EC9F482")]
    public enum OLEDragConstants
    {
        xtpOLEDragManual = 0,
        xtpOLEDragAutomatic = 1,
    }
}
