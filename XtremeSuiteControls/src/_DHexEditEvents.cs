/*
 * Imports by GUID the dispatch-only COM interface that _DHexEditEvents_Event takes as its source.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A7CC1CC3-EF36-4585-941C-9FCC90A153B1"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _DHexEditEvents
    {
    }
}
