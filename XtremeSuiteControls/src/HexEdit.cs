/*
 * Joins the hex edit's dispatch and event interfaces; through CoClass, new HexEdit() creates a
 * HexEditClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5EB30058-7F70-434B-9679-BEAB0B8EC24A"), CoClass(typeof(HexEditClass))]
    public interface HexEdit : _DHexEdit, _DHexEditEvents_Event
    {
    }
}
