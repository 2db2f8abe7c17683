/*
 * Declares the hidden .NET event interface tied to _DRadioButtonEvents through
 * _DRadioButtonEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DRadioButtonEvents), typeof(_DRadioButtonEvents_EventProvider))]
    public interface _DRadioButtonEvents_Event
    {
    }
}
