/*
 * Joins _DLabel and _DLabelEvents_Event into one COM interface, and new Label() creates a
 * LabelClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("8EF14566-A03D-4B53-8C43-AA02C1AAFEA9"), CoClass(typeof(LabelClass))]
    public interface Label : _DLabel, _DLabelEvents_Event
    {
    }
}
