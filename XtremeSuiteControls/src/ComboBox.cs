/*
 * Joins the combo box's dispatch and event interfaces; through CoClass, new ComboBox() creates a
 * ComboBoxClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("FF4DDD83-F4CD-42E1-A634-1BC1C1EDBBE6"), CoClass(typeof(ComboBoxClass))]
    public interface ComboBox : _DComboBox, _DComboBoxEvents_Event
    {
    }
}
