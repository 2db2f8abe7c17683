/*
 * Joins _DResizer with its event interface, and new Resizer() creates a ResizerClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("DBEB0398-39C1-424F-9D94-FCA6112260B9"), CoClass(typeof(ResizerClass))]
    public interface Resizer : _DResizer, _DResizerEvents_Event
    {
    }
}
