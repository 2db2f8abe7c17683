/*
 * Hidden dispatch interface of the progress bar control with two methods, AboutBox at the stock
 * DispId -552 and RefreshBar at DispId 11 (0xb); Value is named as its default member.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [Guid("BB12B084-73D8-4ADF-8EFA-CB2757CA1C22")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Value")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DProgressBar
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        [DispId(0xb)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RefreshBar();
    }
}
