/*
 * Joins _DTabControlPage with its event interface, and new TabControlPage() creates a
 * TabControlPageClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("34C6C5D4-C2E4-43DF-855C-0855AB5A1D7A"), CoClass(typeof(TabControlPageClass))]
    public interface TabControlPage : _DTabControlPage, _DTabControlPageEvents_Event
    {
    }
}
