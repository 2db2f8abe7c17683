/*
 * Runtime-callable wrappers for command-bar COM objects: one bar class and four control classes.
 * Each class carries its own class GUID and implements both its I-interface and the matching
 * coclass interface. It declares only extern members, which the runtime forwards to the COM
 * object. The four control classes repeat one shared set of eight methods under identical DispIds.
 * The combo box adds list-item members on top of that set. Controls, CommandBars and the control's
 * CommandBar property let callers move between bars, collections and controls.
 */
namespace XtremeCommandBars
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means no class interface is generated, so the members are reached
    /// through ICommandBarButton or CommandBarButton.
    /// </summary>
    [ComImport, Guid("004FCE65-AACD-4E77-8B1E-42B463760513"), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarButtonClass : ICommandBarButton, CommandBarButton
    {
        /// <summary>
        /// DispIds mix hex and decimal: 0x10 is 16 and 20 is 0x14, so Copy sits four numbers after
        /// Delete.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Bar is marshaled as an interface pointer and Before as an optional VARIANT that may be
        /// omitted; the returned control also comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, MarshalAs(UnmanagedType.Struct), Optional] object Before);
        /// <summary>
        /// SetFocus and Execute take no arguments; their DispIds 0x15 and 0x16 are 21 and 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        /// <summary>
        /// The four coordinates are out parameters filled in by the COM object, so callers need not
        /// set them first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        /// <summary>
        /// Reset here is 0x1b (27), a different number from the bar class's Reset.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// Recursive is an optional VARIANT, so it can carry a bool or be left out entirely.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Clone([In, MarshalAs(UnmanagedType.Struct), Optional] object Recursive);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
    }

    /// <summary>
    /// Check-box wrapper with the same eight control methods and DispIds as the button class; only
    /// the class GUID and the interfaces differ.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("FA3CCE94-B90A-44F8-86C2-B28D4540ABFA")]
    public class CommandBarCheckBoxClass : ICommandBarCheckBox, CommandBarCheckBox
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, MarshalAs(UnmanagedType.Struct), Optional] object Before);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        /// <summary>
        /// Left, Top, Right and Bottom come back as out ints, the same as in the other control
        /// wrappers.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void Reset();
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Clone([In, Optional, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
    }

    /// <summary>
    /// The bar wrapper numbers its DispIds on its own terms. For example, Delete is 14 here but
    /// 0x10 (16) on the controls, so numbers cannot be copied between the bar and control classes.
    /// </summary>
    [ComImport, Guid("BCB1E32A-73F4-4849-A08C-8A64228AA2E3"), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarClass : ICommandBar, CommandBar
    {
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EnableDocking(XTPToolBarFlags dwFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void Delete();
        /// <summary>
        /// Four out ints receive the window's edges in left, top, right, bottom order.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
        /// <summary>
        /// All three arguments are optional VARIANTs, so ShowPopup() with no arguments is a valid
        /// call; the int result comes from the COM object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int ShowPopup([In, Optional, MarshalAs(UnmanagedType.Struct)] object Flags, [Optional, In, MarshalAs(UnmanagedType.Struct)] object x, [MarshalAs(UnmanagedType.Struct), In, Optional] object y);
        /// <summary>
        /// SetIconSize is DispId 7 here, not 0x25 as on the control wrappers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// Caption is passed as a BSTR, while Id and Width are plain input ints.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetTearOffPopup([MarshalAs(UnmanagedType.BStr), In] string Caption, [In] int Id, [In] int Width);
        /// <summary>
        /// Each of the four arguments is an optional VARIANT, so any subset may be passed; the
        /// result comes back as an interface pointer.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl FindControl([In, MarshalAs(UnmanagedType.Struct), Optional] object Type, [MarshalAs(UnmanagedType.Struct), In, Optional] object Id, [In, MarshalAs(UnmanagedType.Struct), Optional] object Visible, [MarshalAs(UnmanagedType.Struct), In, Optional] object Recursive);
        /// <summary>
        /// ToolBarType is a plain bool rather than a VARIANT, so it cannot be omitted.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPopupToolBar(bool ToolBarType);
        /// <summary>
        /// SetFlags takes Add then Remove, while ModifyStyle below takes Remove then Add; swapping
        /// the arguments hands each value to the other parameter.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove);
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add);
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RedrawBar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void RecalcLayout();
        /// <summary>
        /// 0x23 (35) is Reset on the bar but Clone on the control classes, so a DispId means
        /// different members on different wrappers.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// The properties use decimal DispIds. Controls and CommandBars are read-only, while
        /// ShowTextBelowIcons and Closeable can also be set.
        /// </summary>
        [DispId(2)]
        public virtual extern CommandBarControls Controls { get; }
        [DispId(19)]
        public virtual extern bool ShowTextBelowIcons { get; set; }
        [DispId(24)]
        public virtual extern bool Closeable { get; set; }
        /// <summary>
        /// Read-only link, at DispId 45, from this bar to a CommandBars object.
        /// </summary>
        [DispId(45)]
        public virtual extern CommandBars CommandBars { get; }
    }

    /// <summary>
    /// Combo-box wrapper: the eight shared control methods plus list-item members at DispIds 0x33
    /// to 0x3e.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("DACCCE94-B90A-44F8-86C2-B28D4540ABFA")]
    public class CommandBarComboBoxClass : ICommandBarComboBox, CommandBarComboBox
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Delete();
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, MarshalAs(UnmanagedType.Struct), Optional] object Before);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Clone([In, MarshalAs(UnmanagedType.Struct), Optional] object Recursive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// Text is passed as a BSTR; Index is an optional VARIANT, so AddItem(text) with no index
        /// is a valid call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        public virtual extern void AddItem([MarshalAs(UnmanagedType.BStr), In] string Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        public virtual extern void Clear();
        /// <summary>
        /// nIndex is a plain int, unlike the optional VARIANT index that AddItem takes.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem(int nIndex);
        /// <summary>
        /// Text is passed as a BSTR and an int comes back from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern int FindItem([MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// get_ItemData and set_ItemData are the accessors of one indexed property. SpecialName and
        /// the shared DispId 0x3e tie them together, because C# cannot declare a named indexed
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), SpecialName, DispId(0x3e)]
        public virtual extern int get_ItemData(int Index);
        /// <summary>
        /// p1 is the value stored for the item at Index. The setter must keep DispId 0x3e so it
        /// reaches the same dispatch member as the getter.
        /// </summary>
        [DispId(0x3e), SpecialName, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void set_ItemData(int Index, int p1);
    }

    /// <summary>
    /// Generic control wrapper: the eight shared control methods plus the common control
    /// properties, each bound by its own DispId.
    /// </summary>
    [ComImport, Guid("3362C4DB-8C00-4F05-AF87-9F05BCB55475"), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarControlClass : ICommandBarControl, CommandBarControl
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Delete();
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Copy([MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [In, MarshalAs(UnmanagedType.Struct), Optional] object Before);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CommandBarControl Clone([Optional, In, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// Property DispIds are decimal and do not follow declaration order; for example Id is 6
        /// and Caption is 4, so match them to the COM members, not to position.
        /// </summary>
        [DispId(6)]
        public virtual extern int Id { get; set; }
        /// <summary>
        /// Caption, TooltipText, DescriptionText and Parameter are strings, which COM interop
        /// marshals as BSTR by default.
        /// </summary>
        [DispId(4)]
        public virtual extern string Caption { get; set; }
        [DispId(10)]
        public virtual extern string TooltipText { get; set; }
        [DispId(5)]
        public virtual extern string DescriptionText { get; set; }
        [DispId(8)]
        public virtual extern string Parameter { get; set; }
        /// <summary>
        /// Visible, Enabled, Checked and BeginGroup, like IconId, are forwarded to the COM object
        /// on every get and set, with nothing cached in .NET.
        /// </summary>
        [DispId(12)]
        public virtual extern bool Visible { get; set; }
        [DispId(13)]
        public virtual extern bool Enabled { get; set; }
        [DispId(14)]
        public virtual extern bool Checked { get; set; }
        [DispId(3)]
        public virtual extern bool BeginGroup { get; set; }
        [DispId(18)]
        public virtual extern XTPControlFlags Flags { get; set; }
        [DispId(28)]
        public virtual extern XTPButtonStyle Style { get; set; }
        [DispId(15)]
        public virtual extern int IconId { get; set; }
        /// <summary>
        /// Read-only at DispId 50; returns the bar object that the COM side links this control to.
        /// </summary>
        [DispId(50)]
        public virtual extern CommandBar CommandBar { get; }
    }
}
