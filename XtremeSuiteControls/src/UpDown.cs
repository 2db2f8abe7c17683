/*
 * Joins _DUpDown with its event interface, and new UpDown() creates an UpDownClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("5CB2F496-5E7D-43C1-B9B7-8B082F07A2B1"), CoClass(typeof(UpDownClass))]
    public interface UpDown : _DUpDown, _DUpDownEvents_Event
    {
    }
}
