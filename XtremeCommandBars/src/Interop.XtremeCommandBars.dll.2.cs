/*
 * Declares the IDispatch-based views of a COM tab toolbar, a tab workspace, a tooltip context and
 * an image manager with its icons and icon sets, so .NET code can call them late-bound. Calls on
 * the dispatch interfaces are matched by the DispId on each member, not by where the member sits
 * in the declaration. Results such as TabControlItem, CommandBarControl and ImageManagerIcon come
 * back as COM interface pointers, so one item can flow from a toolbar or workspace method into the
 * group methods and event callbacks. The Events interfaces describe calls the COM side makes
 * outward, and each ComVisible(false) delegate copies one callback's parameter list so a managed
 * handler can match it. The enumerable interfaces expose the standard new-enum member so foreach
 * works over them.
 */
namespace XtremeCommandBars {
    /// <summary>
    /// ComImport with the Guid binds this interface to the COM interface identifier.
    /// InterfaceIsIDispatch routes every call through IDispatch::Invoke by DispId, so reordering
    /// these declarations changes nothing. Editing a DispId changes which COM member runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("ABB113E7-46A4-4F99-83D8-C6D3C2B390FC")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITabToolBar : System.Collections.IEnumerable {
        /// <summary>
        /// dwFlags is an XTPToolBarFlags value and crosses to COM as the enum's underlying integer,
        /// so combined flag values pass through as one number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void EnableDocking(XTPToolBarFlags dwFlags);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void Delete();
        /// <summary>
        /// Nothing is returned; the COM object fills all four out parameters. A caller must supply
        /// a variable for each edge, even if it needs only one of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
        /// <summary>
        /// cx and cy are [In] by-value integers, so nothing is copied back.
        /// CommandBarsOptionsClass.SetIconSize differs: it takes a LargeIcons bool before the two
        /// sizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void SetIconSize([System.Runtime.InteropServices.In] int cx, [System.Runtime.InteropServices.In] int cy);
        /// <summary>
        /// All four criteria are optional VARIANTs, since UnmanagedType.Struct on object means
        /// VARIANT. A C# caller may leave any of them out, and an omitted one is sent as
        /// Type.Missing, which COM receives as a missing argument rather than a value. The match
        /// comes back as a CommandBarControl interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        CommandBarControl FindControl([System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Id, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Visible, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Recursive);
        /// <summary>
        /// The order here is Add then Remove, the reverse of ModifyStyle below. A call copied from
        /// one to the other with the arguments unchanged would add the flags meant to be cleared
        /// and clear the ones meant to be added.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove);
        /// <summary>
        /// Remove comes first and Add second here, and both take XTPCommandBarStyle rather than the
        /// XTPMenuBarFlags used by SetFlags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        void ModifyStyle(XTPCommandBarStyle Remove, XTPCommandBarStyle Add);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        void RedrawBar();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        void RecalcLayout();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        void Reset();
        /// <summary>
        /// Category is marshaled as a BSTR, so the managed string is converted to a COM string for
        /// the call. The returned TabControlItem is the same type that ITabToolBarEvents passes to
        /// SelectedChanged and BeforeItemClick, so a handler can compare what it receives with
        /// items created here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TabControlItem InsertCategory(int Index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Category);
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the IEnumVARIANT
        /// the COM object returns as a managed IEnumerator, and that is what lets foreach walk the
        /// toolbar through its IEnumerable base. FRestricted keeps the member out of what macro
        /// languages see, but managed callers still reach it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(102)]
        void RemoveCategory(int Index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(105)]
        void UpdateTabs();
    }

    /// <summary>
    /// Outgoing interface: the COM object calls these methods on a sink rather than implementing
    /// them itself. SelectedChanged delivers only the item, while BeforeItemClick also passes a
    /// Cancel VARIANT by reference that the sink can overwrite.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("154A7B16-7BE8-42EC-870C-8849F5540F14")]
    public interface ITabToolBarEvents {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SelectedChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);
        /// <summary>
        /// Cancel is [In, Out] by reference as a VARIANT. The handler first sees the value the COM
        /// side placed there, and whatever it stores is marshaled back to the caller when the
        /// handler returns. If Cancel is left untouched, the original value goes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void BeforeItemClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Cancel);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of any exported type library. Its parameters copy
    /// BeforeItemClick exactly, including the by-reference Cancel, so a handler bound to it can
    /// write a value back to the COM caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITabToolBarEvents_BeforeItemClickEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.Out] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Cancel);

    /// <summary>
    /// The same shape as ITabToolBarEvents.SelectedChanged: one TabControlItem, passed as an
    /// interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITabToolBarEvents_SelectedChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);

    /// <summary>
    /// Several methods here return TabControlItem: Item, HitTest and FindItem. FindGroup turns an
    /// item into an int group number, and MoveToGroup accepts that number, so these calls chain
    /// through the same item and group values.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F10C6EB2-2F2F-4C05-92CF-6AEB0BFA0E6D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ITabWorkspace : System.Collections.IEnumerable {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void EnableGroups();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void Refresh();
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the default member, so a COM client that indexes the workspace
        /// directly reaches this method without naming it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TabControlItem Item(int Index);
        /// <summary>
        /// The same DISPID_NEWENUM bridge as on ITabToolBar: the custom marshaler turns the COM
        /// enumerator into an IEnumerator for foreach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TabControlItem HitTest(int x, int y);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void DoWorkspaceCommand(XTPWorkspaceCommand Id);
        /// <summary>
        /// It takes the same XTPWorkspaceCommand as DoWorkspaceCommand, so a caller can test a
        /// command before issuing it with the identical value. The bool result arrives through
        /// IDispatch as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        bool IsWorkspaceCommandEnabled(XTPWorkspaceCommand Id);
        /// <summary>
        /// The window handle travels as a 32-bit int tagged stdole.OLE_HANDLE, and the item found
        /// is returned as a TabControlItem interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        TabControlItem FindItem([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hWnd);
        /// <summary>
        /// The group comes back as a plain int, which is the type MoveToGroup takes for its Group
        /// argument. A value read here can be passed straight into a move.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        int FindGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem pItem);
        /// <summary>
        /// It returns nothing, so a caller that needs the new group's number must ask FindGroup
        /// with the same item afterwards. Horiz is the only other input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        void CreateGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item, bool Horiz);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        void MoveToGroup([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item, int Group);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        void ShowNewWindowTab(bool Show, int Command);
    }

    /// <summary>
    /// Unlike ITabToolBarEvents.BeforeItemClick, this BeforeItemClick carries only the item and no
    /// Cancel argument, so its handler cannot send any value back to the workspace.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("180A7B16-7BE8-42EC-870C-8849F5540F14")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITabWorkspaceEvents {
        /// <summary>
        /// RClick, NewItem, SelectedChanged and BeforeItemClick each take a single TabControlItem,
        /// passed as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void RClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void NewItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void SelectedChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void BeforeItemClick([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);
    }

    /// <summary>
    /// Each workspace delegate takes only the TabControlItem, matching the single-parameter methods
    /// of ITabWorkspaceEvents. None of them has a by-reference argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITabWorkspaceEvents_BeforeItemClickEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITabWorkspaceEvents_NewItemEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITabWorkspaceEvents_RClickEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void ITabWorkspaceEvents_SelectedChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] TabControlItem Item);

    /// <summary>
    /// A dispatch interface for tooltip settings: four methods reached by DispId, plus Style,
    /// MaxTipWidth and ShowShadow as read-write properties.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("ABBB9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IToolTipContext {
        /// <summary>
        /// Both values go in one call, so changing the icon also passes the bool again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void ShowTitleAndDescription(bool ShowTitleAndDescription, XTPToolTipIcon IconTitle);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        bool IsBalloonStyleSupported();
        /// <summary>
        /// The margins go in Left, Top, Right, Bottom order, the same order GetWindowRect uses for
        /// its out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void SetMargin(int Left, int Top, int Right, int Bottom);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void ShowImage(bool ShowImage, int ImageBase);
        /// <summary>
        /// Each of these properties is a get/set pair. Every read or assignment is a separate call
        /// into the COM object, so reading a value that was just set makes two crossings.
        /// </summary>
        XTPToolTipStyle Style { get; set; }
        int MaxTipWidth { get; set; }
        bool ShowShadow { get; set; }
    }

    /// <summary>
    /// A creatable control class. With ComImport, new ImageManagerClass() creates the COM object
    /// named by the Guid, and ClassInterfaceType.None means callers reach it only through the
    /// interfaces listed. ComSourceInterfaces names _DImageManagerEvents as its event source; that
    /// string is a list of interface names separated and ended by null characters, which is why it
    /// closes with \0\0.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("XtremeCommandBars._DImageManagerEvents\0\0")]
    [System.Runtime.InteropServices.Guid("12CC034A-F0B0-4388-82AE-CAFBB5284C48")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public class ImageManagerClass : _DImageManager, ImageManager, _DImageManagerEvents_Event {
        /// <summary>
        /// extern with InternalCall leaves the body to the runtime, which forwards the call to the
        /// COM object. virtual keeps these members overridable on the wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern bool IsAlphaIconsSupported();
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their about
        /// dialog.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// A read-write property with DispId 1, whose getter and setter are separate COM calls. It
        /// has the same ImageManagerIcons type as CommandBarsFrameClass.Icons.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public virtual extern ImageManagerIcons Icons { get; set; }
    }

    /// <summary>
    /// One icon image, described by read-only properties. Draw paints it, CreatePicture builds a
    /// late-bound picture object from it, and Scale returns another ImageManagerIcon.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("1CDB9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ImageManagerIcon {
        [System.Runtime.InteropServices.DispId(1)]
        int Id { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1)] get; }
        [System.Runtime.InteropServices.DispId(2)]
        int Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(2)] get; }
        [System.Runtime.InteropServices.DispId(3)]
        int Height { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(3)] get; }
        [System.Runtime.InteropServices.DispId(4)]
        bool Scaled { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(4)] get; }
        [System.Runtime.InteropServices.DispId(5)]
        bool Alpha { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(5)] get; }
        /// <summary>
        /// The handle is an int tagged stdole.OLE_HANDLE on both the property and its getter's
        /// return, so it reaches managed code as a bare 32-bit number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")]
        int Handle { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(6)] [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] get; }
        /// <summary>
        /// hDC is a device-context handle passed as an int. x and y give the drawing position, cx
        /// and cy the drawn size, and state is passed through as the XTPImageState value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void Draw([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int hDC, int x, int y, int cx, int cy, XTPImageState state);
        /// <summary>
        /// The picture comes back as an IDispatch typed as object. Callers must cast it or use
        /// dynamic or reflection to reach its members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object CreatePicture(XTPImageState state);
        /// <summary>
        /// Only a Width is passed, with no height. The result is an ImageManagerIcon interface
        /// pointer of the same type as this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ImageManagerIcon Scale(int Width);
    }

    /// <summary>
    /// A set has its own Id and a Count, is enumerable through the DISPID_NEWENUM member, and
    /// GetImage selects one icon by width.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.Guid("567B9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ImageManagerIconSet : System.Collections.IEnumerable {
        [System.Runtime.InteropServices.DispId(1)]
        int Id { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1)] get; }
        [System.Runtime.InteropServices.DispId(2)]
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(2)] get; }
        /// <summary>
        /// Width is the only selector, so the icons in a set are told apart by width when fetched
        /// this way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ImageManagerIcon GetImage(int Width);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }
}
