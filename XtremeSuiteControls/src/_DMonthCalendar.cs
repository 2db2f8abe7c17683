/*
 * Hidden dispatch interface of the month calendar control that declares AboutBox at the stock
 * DispId -552 and names Value as its default member for late-bound access.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [Guid("472644B1-DFF0-4E26-AA07-8E6A8A2FBC68")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [DefaultMember("Value")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMonthCalendar
    {
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
