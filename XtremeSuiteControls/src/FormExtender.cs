/*
 * Joins the form extender's dispatch and event interfaces; through CoClass, new FormExtender()
 * creates a FormExtenderClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6DD8FFC2-771D-4652-8C75-7BE414CEA1E3"), CoClass(typeof(FormExtenderClass))]
    public interface FormExtender : _DFormExtender, _DFormExtenderEvents_Event
    {
    }
}
