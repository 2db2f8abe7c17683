/*
 * Wraps a COM tab workspace object that hands out TabControlItem values. Its events come through
 * ITabWorkspaceEvents, and it is enumerated through GetEnumerator in the same way as the toolbar
 * wrapper. Items are reached by position (Item), by point (HitTest) or by window handle
 * (FindItem). Groups are handled through ints that FindGroup returns and MoveToGroup takes. Every
 * method is an extern call the runtime forwards by DispId.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("505B92E7-C1B2-4583-B022-37367FE0CF90"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeCommandBars.ITabWorkspaceEvents\0\0"), ComImport]
    public class TabWorkspaceClass : ITabWorkspace, TabWorkspace, ITabWorkspaceEvents_Event, IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void EnableGroups();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void Refresh();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, so late-bound callers reach Item as the object's default
        /// member. From C# it is an ordinary method call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem Item(int Index);
        /// <summary>
        /// Uses the same DISPID_NEWENUM and enumerator marshaler as the toolbar's GetEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem HitTest(int x, int y);
        /// <summary>
        /// DoWorkspaceCommand and IsWorkspaceCommandEnabled take the same XTPWorkspaceCommand
        /// values, so a caller can read the bool result before invoking a command.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void DoWorkspaceCommand(XTPWorkspaceCommand Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern bool IsWorkspaceCommandEnabled(XTPWorkspaceCommand Id);
        /// <summary>
        /// The window handle is typed as OLE_HANDLE, which is an int in this signature. A handle
        /// held as an IntPtr must therefore be explicitly converted to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TabControlItem FindItem([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// FindGroup returns an int for an item, and MoveToGroup takes an int Group, so both sides
        /// name a group with a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern int FindGroup([MarshalAs(UnmanagedType.Interface)] TabControlItem pItem);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void CreateGroup([MarshalAs(UnmanagedType.Interface)] TabControlItem Item, bool Horiz);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern void MoveToGroup([MarshalAs(UnmanagedType.Interface)] TabControlItem Item, int Group);
        /// <summary>
        /// Command is a plain int here, not an XTPWorkspaceCommand.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern void ShowNewWindowTab(bool Show, int Command);
    }
}
