/*
 * Joins _DTreeView with its event interface, and new TreeView() creates a TreeViewClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("EE7BD35C-459D-4285-9E64-36C01E3659A4"), CoClass(typeof(TreeViewClass))]
    public interface TreeView : _DTreeView, _DTreeViewEvents_Event
    {
    }
}
