/*
 * Declares the hidden .NET event interface tied to _DSliderEvents through
 * _DSliderEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DSliderEvents), typeof(_DSliderEvents_EventProvider))]
    public interface _DSliderEvents_Event
    {
    }
}
