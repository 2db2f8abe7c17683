/*
 * Selects among four list view display styles, numbered 0 to 3 in declaration order.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("3451123F-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewStyle
    {
        xtpListViewIcon = 0,
        xtpListViewSmallIcon = 1,
        xtpListViewList = 2,
        xtpListViewReport = 3,
    }
}
