/*
 * Joins the checkbox's dispatch and event interfaces; through CoClass, new CheckBox() creates a
 * CheckBoxClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("71837751-7F27-46D2-91A1-0442FD6DA0DD"), CoClass(typeof(CheckBoxClass))]
    public interface CheckBox : _DCheckBox, _DCheckBoxEvents_Event
    {
    }
}
