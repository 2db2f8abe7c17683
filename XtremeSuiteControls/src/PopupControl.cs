/*
 * Joins _DPopupControl with its event interface, and new PopupControl() creates a
 * PopupControlClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("262438B0-034B-4EFA-A7D8-94E409B7F8F1"), CoClass(typeof(PopupControlClass))]
    public interface PopupControl : _DPopupControl, _DPopupControlEvents_Event
    {
    }
}
