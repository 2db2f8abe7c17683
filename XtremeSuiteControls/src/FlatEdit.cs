/*
 * Joins the flat edit's dispatch and event interfaces; through CoClass, new FlatEdit() creates a
 * FlatEditClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("EA6BB978-31B8-4F06-99A6-17A150A6FBE2"), CoClass(typeof(FlatEditClass))]
    public interface FlatEdit : _DFlatEdit, _DFlatEditEvents_Event
    {
    }
}
