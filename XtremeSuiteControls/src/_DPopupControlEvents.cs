/*
 * Dispatch event interface for the popup control with two events: StateChanged carries no data,
 * and ItemClick passes a PopupControlItem through IDispatch.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [Guid("39101C08-7787-44CF-AD0F-59D3D2737E5E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPopupControlEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StateChanged();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemClick([MarshalAs(UnmanagedType.Interface)] PopupControlItem Item);
    }
}
