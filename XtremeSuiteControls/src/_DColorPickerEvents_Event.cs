/*
 * Declares the hidden .NET event interface tied to _DColorPickerEvents through
 * _DColorPickerEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DColorPickerEvents), typeof(_DColorPickerEvents_EventProvider))]
    public interface _DColorPickerEvents_Event
    {
    }
}
