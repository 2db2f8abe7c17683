/*
 * Joins _DScrollBar with its event interface, and new ScrollBar() creates a ScrollBarClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("1712672C-EC4A-4D21-90B9-E63C79E049EB"), CoClass(typeof(ScrollBarClass))]
    public interface ScrollBar : _DScrollBar, _DScrollBarEvents_Event
    {
    }
}
