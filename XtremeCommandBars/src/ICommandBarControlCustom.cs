/*
 * Lets managed code drive a custom command bar control that lives in a native COM component. Each
 * call goes through IDispatch and is routed by the DispId on the method, so those numbers must
 * match the component's type library; the names and the order of the methods do not. Changing a
 * DispId sends the call to a different member. The interface adds SetSize to the control members
 * it shares with the edit, gallery and popup interfaces.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A5CE0F75-CB1F-40FD-B073-4BC151A5205F"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ICommandBarControlCustom
    {
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void Delete();
        /// <summary>
        /// DispId 20 is written in decimal and falls between 0x10 (16) and 0x15 (21). Bar is passed
        /// as a COM interface pointer and Before as a VARIANT; because Before is Optional, a caller
        /// may leave it out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15), PreserveSig]
        void SetFocus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16), PreserveSig]
        void Execute();
        /// <summary>
        /// The four edges come back only through the out parameters, in Left, Top, Right, Bottom
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x19)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b), PreserveSig]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl Clone([In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// SetSize, under DispId 0x33, is the only member this interface has that the other control
        /// interfaces in the same namespace lack.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void SetSize(int cx, int cy);
    }
}
