/*
 * Declares the late-bound dispatch interface through which managed code reads and changes a
 * color-selector control that lives in a COM component. The interface is IDispatch-only, so each
 * property get or set and each method call becomes an IDispatch::Invoke carrying the member's
 * DispId. Those ids, not the declaration order or the member names, decide which native member
 * runs. Strings cross as BSTRs, related objects come back as COM interface pointers, and optional
 * arguments travel as VARIANTs. The bodies are InternalCall stubs with no managed code, and the
 * runtime forwards each call to the wrapped COM object.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface id the COM component registers. ComImport tells the
    /// runtime the type is defined by that component, so casting a runtime callable wrapper to this
    /// interface makes the runtime query the object for this id.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("B4568A35-789A-40D9-B564-7577DA549319")]
    public interface CommandBarControlColorSelector
    {
        [DispId(14)]
        bool Checked { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(3)]
        bool BeginGroup { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(4)]
        string Caption { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        string DescriptionText { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        int Id { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(8)]
        string Parameter { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(9)]
        string ShortcutText { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(90)]
        string CustomShortcutText { [DispId(90), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(90), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(10)]
        string TooltipText { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(12)]
        bool Visible { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(13)]
        bool Enabled { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(15)]
        int IconId { [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(15), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(17)]
        bool DefaultItem { [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(18)]
        XTPControlFlags Flags { [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The DispIds mix decimal and hexadecimal literals. For example, 0x13 is 19, so Category
        /// falls between DefaultItem at 17 and Copy at 20. Every id in this interface is distinct.
        /// </summary>
        [DispId(0x13)]
        string Category { [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x17)]
        XTPControlHideFlags HideFlags { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x18)]
        bool CloseSubMenuOnClick { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x1d)]
        CommandBarAction Action { [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(30)]
        int ExecuteOnPressInterval { [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(30), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x1f)]
        int Width { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x20)]
        int Height { [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x1c)]
        XTPButtonStyle Style { [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only this setter states BStr for its argument. For the other string setters, the default
        /// marshaling of a string on a COM interface is also a BSTR, so the native side receives
        /// the same type.
        /// </summary>
        [DispId(0x24)]
        string KeyboardTip { [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The value is an OLE_COLOR carried as a 32-bit unsigned integer. For a plain RGB color
        /// its bytes are laid out as 0x00BBGGRR, so pure red is 0x000000FF and pure blue is
        /// 0x00FF0000.
        /// </summary>
        [DispId(200), ComAliasName("stdole.OLE_COLOR")]
        uint Color { [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(200), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// This property is read-only because no setter is declared, so an assignment to it fails
        /// at compile time. The collection comes back as a COM interface pointer.
        /// </summary>
        [DispId(1)]
        CommandBarControls Controls { [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        CommandBar Parent { [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(7)]
        int Index { [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(11)]
        XTPControlType Type { [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        /// <summary>
        /// Bar is passed as an interface pointer and Before as a VARIANT. From C# the optional
        /// argument may be left out, in which case Type.Missing is sent. The result is typed as the
        /// general CommandBarControl, not as this interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        CommandBarControl Copy([MarshalAs(UnmanagedType.Interface), In] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Execute();
        /// <summary>
        /// The four edges come back together through out parameters in one call, rather than as
        /// separate property reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(0x1a)]
        RibbonGroup RibbonGroup { [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();
        [DispId(0x21)]
        int Top { [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(0x22)]
        int Left { [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Recursive is optional and is passed as a VARIANT rather than a bool. The copy is
        /// returned as the general CommandBarControl type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        CommandBarControl Clone([In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);
        /// <summary>
        /// Width and height are passed by value as two separate ints, cx first.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIconSize([In] int cx, [In] int cy);
    }
}
