/*
 * Declares the dispatch interface for a COM taskbar manager. It sets an overlay icon with a
 * description and drives a progress indicator through separate range, position and state calls,
 * each routed by its DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C04C0971-FEED-472A-85C9-A3675C34DC95"), TypeLibType(4112)]
    [ComImport]
    public interface _DTaskbarManager
    {
        /// <summary>
        /// Description travels as a BSTR, and the call reports its outcome as a bool.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SetOverlayIcon([MarshalAs(UnmanagedType.Interface)] ImageManagerIcon Icon, [MarshalAs(UnmanagedType.BStr)] string Description);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetProgressBarRange(int RangeMin, int RangeMax);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetProgressBarPosition(int ProgressPos);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetProgressBarState(TaskbarProgressFlag Flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
