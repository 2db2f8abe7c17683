/*
 * Joins _DTabControl with its event interface, and new TabControl() creates a TabControlClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("AD6AADB8-451B-4D9D-83E0-CDD3B589178D"), CoClass(typeof(TabControlClass))]
    public interface TabControl : _DTabControl, _DTabControlEvents_Event
    {
    }
}
