/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DDateTimePickerEvents through
 * _DDateTimePickerEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DDateTimePickerEvents), typeof(_DDateTimePickerEvents_EventProvider))]
    public interface _DDateTimePickerEvents_Event
    {
    }
}
