/*
 * Describes a ribbon bar supplied by a COM component as an IDispatch interface, so each call is
 * routed by the DispId on its declaration rather than by vtable slot. The members cover docking
 * and menu flags, icon size, layout and redraw, adding, finding and removing tabs, and the system
 * button. The tab calls mix positions and identifiers: InsertTab and RemoveTab take an Index,
 * while FindTab and FindGroup take an Id. GetEnumerator lets managed code walk the bar's contents
 * with foreach.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identity used when the component is queried, so changing it would
    /// stop the cast from the component's object from succeeding; TypeLibType 0x1000 marks the
    /// interface as dispatchable.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("ADD113E7-46A4-4F99-83D8-C6D3C2B390FC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRibbonBar : IEnumerable
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void EnableDocking(XTPToolBarFlags dwFlags);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// The rectangle comes back as four separate out integers giving edges rather than a size,
        /// so the width is Right minus Left; for example, Left 10 and Right 310 give a width of
        /// 300.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// All four arguments are optional VARIANTs, and any that are omitted reach the component
        /// as missing arguments, so a caller can search on one criterion alone, as in
        /// FindControl(Id: 5).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)][return: MarshalAs(UnmanagedType.Interface)]
        CommandBarControl FindControl([In, Optional, MarshalAs(UnmanagedType.Struct)] object Type, [MarshalAs(UnmanagedType.Struct), In, Optional] object Id, [MarshalAs(UnmanagedType.Struct), In, Optional] object Visible, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);
        /// <summary>
        /// Two masks travel in one call: the flags in Add are set and the flags in Remove are
        /// cleared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        void SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RedrawBar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void RecalcLayout();
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// Index is a position in the tab order, not a tab Id; the Caption crosses as a BSTR and
        /// the new tab comes back as an interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][DispId(100), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        RibbonTab InsertTab(int Index, [MarshalAs(UnmanagedType.BStr)] string Caption);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM; the custom marshaler wraps the component's
        /// IEnumVARIANT as an IEnumerator so foreach works, and FRestricted hides the member from
        /// scripting views.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IEnumerator GetEnumerator();
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EnableFrameTheme();
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x6c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        CommandBarPopup AddSystemButton();
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        RibbonTab FindTab(int Id);
        [return: MarshalAs(UnmanagedType.Interface)][DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        RibbonGroup FindGroup(int Id);
        /// <summary>
        /// Clears every tab in one call, whereas RemoveTab below removes a single tab by position.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveAllTabs();
        [DispId(0x72), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveTab(int Index);
        /// <summary>
        /// Read-only, so the system button can be reached through this interface but not replaced.
        /// </summary>
        RibbonBarSystemButton SystemButton { get; }
    }
}
