/*
 * Describes, as a dispatch-only COM interface, a control with caption, state, layout, command and
 * color properties plus the same control methods as the popup and gallery wrappers. Every member
 * is reached through IDispatch::Invoke by its DispId, never through vtable slots. Most properties
 * have a getter and a setter that share one DispId, with the runtime sending a property-get or
 * property-put. Controls, Parent, Index, Type, RibbonGroup, Top and Left have getters only. Each
 * access is a round trip to the COM object, with nothing cached on the managed side.
 */
namespace XtremeCommandBars
{

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface, so the DispId on each member, not member
    /// order, decides what the COM object runs. Reordering members is harmless, but changing a
    /// DispId sends calls to a different member or to none. The GUID must match the COM interface's
    /// IID, or casting a COM object to this interface fails.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A4568A35-789A-40D9-B564-7577DA549319")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface CommandBarPopupColor
    {

        /// <summary>
        /// Getter and setter both carry DispId 14; a read goes out as a property-get and an
        /// assignment as a property-put on that same number. A bool crosses IDispatch as a
        /// VARIANT_BOOL, so true is sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool Checked { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        set; }

        /// <summary>
        /// Another VARIANT_BOOL property, at DispId 3; reads and writes each make one dispatch
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool BeginGroup { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        set; }

        /// <summary>
        /// Strings here travel as BSTR values inside the dispatch call's VARIANT arguments, both
        /// when read and when assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Caption { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        set; }

        /// <summary>
        /// Settable string at DispId 5, separate from Caption at 4 and TooltipText at 10; writing
        /// one sends nothing to the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string DescriptionText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        set; }

        /// <summary>
        /// Id (DispId 6) and IconId (DispId 15) are separate members with separate DispIds, so
        /// assigning one does not touch the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Id { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        set; }

        /// <summary>
        /// String property at DispId 8, read and written as a BSTR like the other text members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string Parameter { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        set; }

        /// <summary>
        /// ShortcutText uses DispId 9 and CustomShortcutText uses DispId 90. They are distinct
        /// members, so editing either DispId to match the other would route both properties to the
        /// same COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string ShortcutText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        set; }

        [System.Runtime.InteropServices.DispIdAttribute(90)]
        string CustomShortcutText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        set; }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string TooltipText { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        set; }

        /// <summary>
        /// Visible (12) and Enabled (13) are separate VARIANT_BOOL properties; each assignment is
        /// its own dispatch call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        bool Visible { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        set; }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        bool Enabled { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        set; }

        /// <summary>
        /// Integer at DispId 15, sent by value as a 32-bit integer VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int IconId { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        set; }

        /// <summary>
        /// VARIANT_BOOL property at DispId 17, settable like Checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool DefaultItem { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        set; }

        /// <summary>
        /// XTPControlFlags is an enum, so the value is sent as its underlying integer. C# lets any
        /// integer be cast to the enum type, and the runtime passes such a value on without
        /// checking it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        XTPControlFlags Flags { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        set; }

        /// <summary>
        /// String property at DispId 19, handled as a BSTR like Caption.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string Category { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        set; }

        /// <summary>
        /// XTPControlHideFlags is sent the same way as Flags, as its underlying integer, and is not
        /// checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        XTPControlHideFlags HideFlags { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        set; }

        /// <summary>
        /// VARIANT_BOOL property at DispId 24; true goes over as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        bool CloseSubMenuOnClick { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        set; }

        /// <summary>
        /// Action holds a CommandBarAction wrapper. The getter returns a wrapped COM object and the
        /// setter sends an interface pointer, so the assigned value must itself be a COM-backed
        /// CommandBarAction.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        CommandBarAction Action { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        set; }

        /// <summary>
        /// Plain 32-bit integer at DispId 30; the meaning of its values is decided by the
        /// component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int ExecuteOnPressInterval { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        set; }

        /// <summary>
        /// Width (31) and Height (32) are settable, while Top (33) and Left (34), further down,
        /// have getters only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        int Width { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        set; }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        int Height { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        set; }

        /// <summary>
        /// XTPButtonStyle is an enum at DispId 28, sent as its underlying integer on both get and
        /// put.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        XTPButtonStyle Style { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        set; }

        /// <summary>
        /// String at DispId 36, read and written as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        string KeyboardTip { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        set; }

        /// <summary>
        /// ComAliasName records that the type library declares this as stdole.OLE_COLOR, which .NET
        /// surfaces as uint. In OLE_COLOR, red is the lowest byte, so red 255 with green and blue 0
        /// is 0x000000FF (255), and blue 255 alone is 0x00FF0000.
        /// (uint)ColorTranslator.ToOle(Color.Red) produces that same 255. DispId 200 is the highest
        /// number in the interface.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        uint Color { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(200)]
        set; }

        /// <summary>
        /// CommandBar (DispId 50) is settable, unlike Parent (DispId 2), which has the same
        /// CommandBar type but only a getter; they are different members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        CommandBar CommandBar { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        set; }

        /// <summary>
        /// Getter only; it returns a CommandBarControls collection as a COM interface wrapped for
        /// .NET, and assigning Controls does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        CommandBarControls Controls { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        get; }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        CommandBar Parent { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        get; }

        /// <summary>
        /// Read-only integer at DispId 7; with no setter, assigning Index does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int Index { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        get; }

        /// <summary>
        /// XTPControlType comes back as an enum value that can be read but not assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        XTPControlType Type { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        get; }

        /// <summary>
        /// From here, the methods use DispIds 16, 20, 21, 22, 25, 27, 35 and 37, the same numbers
        /// CommandBarGalleryClass and CommandBarPopupClass use for members of the same names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void Delete();

        /// <summary>
        /// Before is optional. When it is omitted in C#, the compiler passes Type.Missing, which
        /// reaches COM as a parameter-not-found VARIANT rather than as null. Bar and the result
        /// cross as interface pointers.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        CommandBarControl Copy([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CommandBar Bar, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Before);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void SetFocus();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void Execute();

        /// <summary>
        /// Under dispatch, the four out integers are passed by reference and hold the component's
        /// values once the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void GetRect(out int Left, out int Top, out int Right, out int Bottom);

        /// <summary>
        /// Read-only at DispId 26; the getter returns a RibbonGroup interface wrapped for .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        RibbonGroup RibbonGroup { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)][return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        get; }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        void Reset();

        /// <summary>
        /// Top and Left are getter-only integers; they cannot be used to move the control through
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int Top { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        get; }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int Left { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        get; }

        /// <summary>
        /// Recursive, like Before in Copy, is an optional VARIANT. The result is typed
        /// CommandBarControl, so reaching these color members again needs a cast, which succeeds
        /// only if the COM object answers QueryInterface for this interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        CommandBarControl Clone([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Recursive);

        /// <summary>
        /// cx and cy go as 32-bit integers inside the VARIANT arguments of the dispatch call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        void SetIconSize([System.Runtime.InteropServices.In] int cx, [System.Runtime.InteropServices.In] int cy);
    }
}
