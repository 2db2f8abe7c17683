/*
 * Declares the hidden .NET event interface tied to _DComboBoxEvents through
 * _DComboBoxEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DComboBoxEvents), typeof(_DComboBoxEvents_EventProvider))]
    public interface _DComboBoxEvents_Event
    {
    }
}
