/*
 * Joins _DProgressBar with its event interface, and new ProgressBar() creates a ProgressBarClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("BB12B084-73D8-4ADF-8EFA-CB2757CA1C22"), CoClass(typeof(ProgressBarClass))]
    public interface ProgressBar : _DProgressBar, _DProgressBarEvents_Event
    {
    }
}
