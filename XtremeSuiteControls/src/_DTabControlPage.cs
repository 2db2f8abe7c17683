/*
 * Declares the dispatch interface for a tab control page, which exposes only the about box call
 * under the standard DispId -552.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, TypeLibType(4112), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("34C6C5D4-C2E4-43DF-855C-0855AB5A1D7A")]
    public interface _DTabControlPage
    {
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
