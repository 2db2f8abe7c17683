/*
 * Declares the dispatch interface for ribbon drawing settings: a group hot-tracking switch and two
 * fonts. Each property is reached through IDispatch by its DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace XtremeCommandBars
{
    [Guid("A99113E7-46A4-4F99-83D8-C6D3C2B390FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface RibbonPaintManager
    {
        /// <summary>
        /// Both fonts cross as OLE StdFont interface pointers. The getter wraps the font object the
        /// COM side holds, and the setter passes the caller's object as an interface pointer.
        /// </summary>
        [DispId(101)]
        StdFont WindowCaptionFont { [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(101)] set; [DispId(101)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        [DispId(100)]
        bool HotTrackingGroups
        {
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            set;
            // The getter converts a VARIANT_BOOL, where -1 means true and 0 means false, into a
            // managed bool.
            [DispId(100)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            get;
        }

        /// <summary>
        /// DispId -512 is the standard OLE stock font property number, not a number private to this
        /// library.
        /// </summary>
        [DispId(-512)]
        StdFont CaptionFont { [param: MarshalAs(UnmanagedType.Interface), In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(-512)] set; [DispId(-512)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
