/*
 * Imports by GUID the dispatch-only COM interface that _DTaskbarManagerEvents_Event takes as its
 * event source.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F838BECD-8925-425D-863D-986636C7F33A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _DTaskbarManagerEvents
    {
    }
}
