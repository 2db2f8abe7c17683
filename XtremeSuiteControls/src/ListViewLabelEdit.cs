/*
 * Two modes, automatic or manual, for editing a list view item's label.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("23422234-4700-44D7-844A-8E77479A2FF0")]
    public enum ListViewLabelEdit
    {
        xtpListViewLabelAutomatic = 0,
        xtpListViewLabelManual = 1,
    }
}
