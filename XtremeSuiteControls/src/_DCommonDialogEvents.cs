/*
 * Imports by GUID the dispatch-only COM interface that _DCommonDialogEvents_Event takes as its
 * event source.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("985878EB-DF8B-492C-8223-1516F05931A2"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _DCommonDialogEvents
    {
    }
}
