/*
 * Joins _DTaskDialog with its event interface, and new TaskDialog() creates a TaskDialogClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("3E805BE3-FAF9-4CE9-978C-17E58F2C046D"), CoClass(typeof(TaskDialogClass))]
    public interface TaskDialog : _DTaskDialog, _DTaskDialogEvents_Event
    {
    }
}
