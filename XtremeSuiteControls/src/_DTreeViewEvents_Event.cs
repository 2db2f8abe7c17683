/*
 * Declares the hidden .NET event interface tied to _DTreeViewEvents through
 * _DTreeViewEvents_EventProvider.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 16), ComEventInterface(typeof(_DTreeViewEvents), typeof(_DTreeViewEvents_EventProvider))]
    public interface _DTreeViewEvents_Event
    {
    }
}
