/*
 * Imports by GUID the dispatch-only COM interface that _DFormExtenderEvents_Event takes as its
 * event source.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("4E06DED7-B768-43F0-B9AF-C31CD2103724"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _DFormExtenderEvents
    {
    }
}
