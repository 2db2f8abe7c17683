/*
 * Joins the group box's dispatch and event interfaces; through CoClass, new GroupBox() creates a
 * GroupBoxClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A1837751-7F27-46D2-91A1-0442FD6DA0DD"), CoClass(typeof(GroupBoxClass))]
    public interface GroupBox : _DGroupBox, _DGroupBoxEvents_Event
    {
    }
}
