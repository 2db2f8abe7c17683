/*
 * Exposes the COM ListView as one interface joining its methods and events.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("211DF3EC-6D42-4DA0-949A-C361A8DF5062"), CoClass(typeof(ListViewClass))]
    public interface ListView : _DListView, _DListViewEvents_Event
    {
    }
}
