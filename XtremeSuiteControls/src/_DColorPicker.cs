using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <summary>
    /// The _DColorPicker interface is the dispatch interface of the color picker control.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("55537751-7F27-46D2-91A1-0442FD6DA0DD")]
    public interface _DColorPicker
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }
}
