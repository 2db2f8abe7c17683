/*
 * Joins _DPushButton with its event interface, and new PushButton() creates a PushButtonClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("41837751-7F27-46D2-91A1-0442FD6DA0DD"), CoClass(typeof(PushButtonClass))]
    public interface PushButton : _DPushButton, _DPushButtonEvents_Event
    {
    }
}
