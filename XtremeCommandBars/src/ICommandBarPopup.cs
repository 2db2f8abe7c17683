/*
 * Gives late-bound access to a popup control on a command bar. Its eight members and their DispIds
 * match those of ICommandBarEdit one for one, so the same numbered members are called whichever of
 * the two a caller holds. GetRect returns the four edges through out parameters.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("09028A35-789A-40D9-B564-7577DA549319")]
    [ComImport]
    public interface ICommandBarPopup
    {
        [DispId(0x10), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Delete();
        /// <summary>
        /// Copy returns the new control as an interface pointer. Before is optional and is sent as
        /// a VARIANT, so leaving it out leaves placement to the component.
        /// </summary>
        [PreserveSig, DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        [DispId(0x15), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFocus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x16)]
        void Execute();
        /// <summary>
        /// Nothing is returned directly; the caller reads the edges from the four out ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x19)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(0x1b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Clone([Optional, MarshalAs(UnmanagedType.Struct), In] object Recursive);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void SetIconSize([In] int cx, [In] int cy);
    }
}
