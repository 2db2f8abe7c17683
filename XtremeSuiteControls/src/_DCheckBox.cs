using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <summary>
    /// The _DCheckBox interface is the dispatch interface of the check box control.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("71837751-7F27-46D2-91A1-0442FD6DA0DD")]
    [DefaultMember("Value")]
    public interface _DCheckBox
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }
}
