/*
 * Wraps a gallery control on a command bar as a COM dispatch interface. It carries the eight
 * control members it shares with the edit and popup interfaces, under the same DispIds. It adds
 * two calls of its own, SetItemsMargin and EnsureVisible. The items the gallery shows are managed
 * separately, through ICommandBarGalleryItems.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("ADA28A35-789A-40D9-B564-7577DA549319")]
    [ComImport]
    public interface ICommandBarGallery
    {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void Delete();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [Optional, MarshalAs(UnmanagedType.Struct), In] object Before);
        [DispId(0x15), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFocus();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void Execute();
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(0x1b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [PreserveSig, DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Clone([Optional, MarshalAs(UnmanagedType.Struct), In] object Recursive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25), PreserveSig]
        void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// The four margins are passed by value as ints, in the same Left, Top, Right, Bottom order
        /// in which GetRect returns edges.
        /// </summary>
        [DispId(0x3b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetItemsMargin(int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// Index crosses as a plain int and is not checked on the managed side. Its base, and what
        /// happens when it is out of range, are decided by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x3d)]
        void EnsureVisible(int Index);
    }
}
