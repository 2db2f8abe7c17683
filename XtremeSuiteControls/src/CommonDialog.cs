/*
 * Joins the common dialog's dispatch and event interfaces; through CoClass, new CommonDialog()
 * creates a CommonDialogClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("B1DF796D-D274-417F-9252-4A5836D0A0C9"), CoClass(typeof(CommonDialogClass))]
    public interface CommonDialog : _DCommonDialog, _DCommonDialogEvents_Event
    {
    }
}
