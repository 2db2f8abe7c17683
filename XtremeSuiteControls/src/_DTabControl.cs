/*
 * Declares the dispatch interface through which managed code drives a COM tab control: inserting,
 * looking up, hit-testing and removing items, setting an image list, showing navigate buttons and
 * reading the client area. Each call is routed by its DispId through IDispatch, so those numbers,
 * not member order, must match the control.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    /// <summary>
    /// DefaultMember names Item, which also carries DispId 0, the standard value member, so both
    /// routes reach the same lookup.
    /// </summary>
    [DefaultMember("Item"), Guid("AD6AADB8-451B-4D9D-83E0-CDD3B589178D")]
    [ComImport, TypeLibType(4112), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTabControl
    {
        /// <summary>
        /// Caption travels as a BSTR, and Child uses the stdole OLE_HANDLE alias, so a handle
        /// crosses as a 32-bit int.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TabControlItem InsertItem(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption, [ComAliasName("stdole.OLE_HANDLE")] int Child, int Image);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetImageList([MarshalAs(UnmanagedType.IDispatch)] object ImageList);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveItem(int Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TabControlItem Item(int Index);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAll();
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TabControlItem HitTest(int x, int y);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowNavigateButton(XTPTabNavigateButton Button, XTPTabNavigateButtonFlags Flags);
        /// <summary>
        /// The four bounds come back through out parameters rather than a returned structure.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetClientRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
