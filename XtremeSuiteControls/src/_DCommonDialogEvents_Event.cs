/*
 * Declares the hidden, COM-invisible .NET event interface tied to _DCommonDialogEvents through
 * _DCommonDialogEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DCommonDialogEvents), typeof(_DCommonDialogEvents_EventProvider))]
    public interface _DCommonDialogEvents_Event
    {
    }
}
