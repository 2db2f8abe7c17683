/*
 * Joins _DListBox with its event interface, and new ListBox() creates a ListBoxClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F34DDD83-F4CD-42E1-A634-1BC1C1EDBBE6"), CoClass(typeof(ListBoxClass))]
    public interface ListBox : _DListBox, _DListBoxEvents_Event
    {
    }
}
