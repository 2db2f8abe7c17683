/*
 * Lets managed code operate an edit control on a command bar through late-bound IDispatch calls.
 * Its eight members use the same DispIds as the members of the same name in the custom, gallery
 * and popup control interfaces. Calls are routed by those numbers.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("03C5E982-7A03-46D9-B095-9FB1F825530D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICommandBarEdit
    {
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Delete();
        /// <summary>
        /// Bar travels as a COM interface pointer and Before as a VARIANT; only Before may be left
        /// out. The new control comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void SetFocus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x16)]
        void Execute();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x19)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x1b)]
        void Reset();
        /// <summary>
        /// Recursive is an Optional VARIANT, so leaving it out leaves the value to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Clone([Optional, MarshalAs(UnmanagedType.Struct), In] object Recursive);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25), PreserveSig]
        void SetIconSize([In] int cx, [In] int cy);
    }
}
