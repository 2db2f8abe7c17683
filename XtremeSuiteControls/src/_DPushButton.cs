/*
 * Hidden dispatch interface of the push button control; it declares only AboutBox at the stock
 * DispId -552 and names Value as its default member.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [Guid("41837751-7F27-46D2-91A1-0442FD6DA0DD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Value")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPushButton
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
