/*
 * Joins _DTaskbarManager with its event interface, and new TaskbarManager() creates a
 * TaskbarManagerClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C04C0971-FEED-472A-85C9-A3675C34DC95"), CoClass(typeof(TaskbarManagerClass))]
    public interface TaskbarManager : _DTaskbarManager, _DTaskbarManagerEvents_Event
    {
    }
}
