/*
 * Declares managed views of COM types so .NET code can drive them. MiniToolBar, PrintInfo and
 * PropExchange are IDispatch-only interfaces, and PushButtonStyle and the two OLE enums are plain
 * value sets. PaintManagerClass and PrintPreviewClass are coclass wrappers whose extern members
 * have no managed body: the runtime forwards each call to the COM object that `new` creates from
 * the class Guid. Every interface member is bound by its DispId, not by declaration order, so
 * those numbers must match the type library. The types connect through their signatures:
 * MiniToolBar hands out CommandBars and CommandBarControls, PrintPreviewClass makes IPrintView
 * objects that its PrintView property accepts, and PropExchange returns nested PropExchange
 * sections.
 */
namespace XtremeCommandBars
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so each member is reached through
    /// IDispatch::Invoke with its DispId. TypeLibType 0x1000 is TypeLibTypeFlags.FDispatchable. The
    /// DispIds mix decimal and hex: DispId(15) on ContextMenuPresent is 15, while DispId(0x15) on
    /// Width is 21. Rewriting a value from one form to the other therefore silently targets a
    /// different member.
    /// </summary>
    [ComImport, Guid("766113E7-46A4-4F99-83D8-C6D3C2B390FC"), TypeLibType(((short) 0x1000)), InterfaceType(((short) 2))]
    public interface MiniToolBar
    {
        [DispId(1)]
        string Title { get; set; }
        [DispId(4)]
        bool Visible { get; set; }
        [DispId(5)]
        XTPBarPosition Position { get; set; }
        [DispId(10)]
        int BarID { get; set; }
        [DispId(15)]
        bool ContextMenuPresent { get; set; }
        [DispId(0x15)]
        int Width { get; set; }
        [DispId(0x18)]
        bool Closeable { get; set; }
        [DispId(0x25)]
        bool EnableAnimation { get; set; }
        [DispId(0x26)]
        bool ShowGripper { get; set; }
        [DispId(0x27)]
        XTPButtonStyle DefaultButtonStyle { get; set; }
        [DispId(0x17)]
        bool Customizable { get; set; }
        [DispId(0x13)]
        bool ShowTextBelowIcons { get; set; }
        [DispId(0x12e)]
        bool CustomControlKeyboardInteraction { get; set; }
        [DispId(0x22)]
        CommandBarControl SelectedControl { get; set; }
        /// <summary>
        /// Type has no setter, so assigning it fails at compile time. BuiltIn, hWnd, CommandBars
        /// and Controls below are get-only in the same way.
        /// </summary>
        [DispId(3)]
        XTPBarType Type { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void EnableDocking(XTPToolBarFlags dwFlags);
        [DispId(13)]
        bool BuiltIn { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Delete();
        /// <summary>
        /// The four edges come back through out parameters rather than a struct, so callers must
        /// declare four int variables to receive them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        void GetWindowRect(out int Left, out int Top, out int Right, out int Bottom);
        /// <summary>
        /// DispId -515 is the standard DISPID_HWND. The OLE_HANDLE alias maps the window handle to
        /// a 32-bit int.
        /// </summary>
        [DispId(-515), ComAliasName("stdole.OLE_HANDLE")]
        int hWnd { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-515)] [return: ComAliasName("stdole.OLE_HANDLE")] get; }
        [DispId(0x2d)]
        CommandBars CommandBars { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        CommandBarControls Controls { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; }
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// All four search criteria are optional VARIANTs (UnmanagedType.Struct). C# callers can
        /// omit trailing ones or pass Type.Missing. Any argument type compiles, so checking the
        /// types is left to the COM object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        CommandBarControl FindControl([In, MarshalAs(UnmanagedType.Struct), Optional] object Type, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Id, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Visible, [In, MarshalAs(UnmanagedType.Struct), Optional] object Recursive);
        /// <summary>
        /// Takes two XTPMenuBarFlags values by value in one call, rather than a single combined
        /// mask.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFlags(XTPMenuBarFlags Add, XTPMenuBarFlags Remove);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void RedrawBar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void RecalcLayout();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void Reset();
        /// <summary>
        /// The popup is passed as a CommandBar interface, followed by optional VARIANT flags and
        /// coordinates. The int result is whatever the COM object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        int PopupContextMenu([MarshalAs(UnmanagedType.Interface)] CommandBar PopupBar, [MarshalAs(UnmanagedType.Struct), In, Optional] object Flags, [In, MarshalAs(UnmanagedType.Struct), Optional] object x, [In, Optional, MarshalAs(UnmanagedType.Struct)] object y);
        /// <summary>
        /// Has the same optional Flags, x and y trio as PopupContextMenu, but takes no bar
        /// argument, and it has its own DispId.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PopupMiniToolBar([In, MarshalAs(UnmanagedType.Struct), Optional] object Flags, [Optional, In, MarshalAs(UnmanagedType.Struct)] object x, [In, Optional, MarshalAs(UnmanagedType.Struct)] object y);
    }

    /// <summary>
    /// Only the numeric value crosses the COM boundary. default(OLEDragConstants) is 0, which is
    /// xtpOLEDragManual, so an unassigned field of this type holds the manual value.
    /// </summary>
    [Guid("878322D4-A6AC-46F6-A791-69522EC9F482")]
    public enum OLEDragConstants
    {
        xtpOLEDragAutomatic = 1,
        xtpOLEDragManual = 0
    }

    /// <summary>
    /// The values are inverted compared with OLEDragConstants: here 1 is the manual member and 0 is
    /// xtpOLEDropNone, which is also what default(OLEDropConstants) gives.
    /// </summary>
    [Guid("ACCFC7D4-A6AC-46F6-A791-69522EC9F482")]
    public enum OLEDropConstants
    {
        xtpOLEDropManual = 1,
        xtpOLEDropNone = 0
    }

    [ComImport, Guid("55B1E32A-73F4-4849-A08C-8A64228AA2E3"), ClassInterface(((short) 0))]
    public partial class PaintManagerClass : IPaintManager, PaintManager
    {
        /// <summary>
        /// ClassInterface(0) is ClassInterfaceType.None, so the wrapper exposes only IPaintManager
        /// and PaintManager. Every extern member is forwarded by the runtime to the COM object
        /// using its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void RefreshMetrics();
        /// <summary>
        /// hDC is a device-context handle carried as an OLE_HANDLE int. The x, y, cx and cy values
        /// are passed by value, with no managed validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void FillWorkspace([ComAliasName("stdole.OLE_HANDLE")] int hDC, int x, int y, int cx, int cy);
        /// <summary>
        /// Five state flags come before the bar type and position. GetRectangleTextColor takes
        /// exactly these seven trailing arguments in the same order, so one set of state values can
        /// feed both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void DrawRectangle([ComAliasName("stdole.OLE_HANDLE")] int hDC, int x, int y, int cx, int cy, bool Selected, bool Pressed, bool Enabled, bool Checked, bool Popuped, XTPBarType barType, XTPBarPosition barPosition);
        /// <summary>
        /// OLE_COLOR is laid out as 0x00BBGGRR for explicit colors, so pure red is 0x000000FF, not
        /// the 0xFFFF0000 that Color.ToArgb gives. ColorTranslator.ToOle and FromOle convert
        /// between the two forms.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern uint GetRectangleTextColor(bool Selected, bool Pressed, bool Enabled, bool Checked, bool Popuped, XTPBarType barType, XTPBarPosition barPosition);
        /// <summary>
        /// Path is marshaled as a BSTR and Module as an OLE_HANDLE int. Width and Height are plain
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern void LoadFrameIcon([ComAliasName("stdole.OLE_HANDLE")] int Module, [MarshalAs(UnmanagedType.BStr)] string Path, int Width, int Height);
    }

    /// <summary>
    /// Only ContinuePrinting and MaxPage can be written. PreviewMode, CurrentPage and the four
    /// print-rectangle edges are get-only.
    /// </summary>
    [ComImport, Guid("70B52209-EF67-4060-9B02-7CB0B06BB4A4"), TypeLibType(((short) 0x1000)), InterfaceType(((short) 2))]
    public interface PrintInfo
    {
        [DispId(1)]
        bool ContinuePrinting { get; set; }
        [DispId(2)]
        int MaxPage { get; set; }
        [DispId(3)]
        bool PreviewMode { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; }
        [DispId(4)]
        int CurrentPage { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        /// <summary>
        /// The rectangle is exposed as four separate properties, and each read is its own IDispatch
        /// call. Reading the whole rectangle therefore takes four round trips.
        /// </summary>
        [DispId(5)]
        int PrintRectLeft { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; }
        [DispId(6)]
        int PrintRectTop { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; }
        [DispId(7)]
        int PrintRectRight { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] get; }
        [DispId(8)]
        int PrintRectBottom { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)] get; }
    }

    [ComImport, TypeLibType(((short) 0x22)), ClassInterface(((short) 0)), ComSourceInterfaces("XtremeCommandBars._DPrintPreviewEvents\0\0"), Guid("6665E7CC-F3B1-4613-AECF-43047E2508C1")]
    public partial class PrintPreviewClass : _DPrintPreview, PrintPreview, _DPrintPreviewEvents_Event
    {
        /// <summary>
        /// TypeLibType 0x22 is FCanCreate plus FControl. The ComSourceInterfaces string names
        /// _DPrintPreviewEvents in the required double-null-terminated form, and that is what makes
        /// the class expose events through _DPrintPreviewEvents_Event. This method takes a BSTR and
        /// returns an IPrintView, the same type the PrintView property stores.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern IPrintView CreateMarkupPrintView([MarshalAs(UnmanagedType.BStr)] string MarkupText);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowPrintDialog();
        /// <summary>
        /// Has the same shape as CreateMarkupPrintView: a BSTR goes in and an IPrintView comes
        /// back, which can then be assigned to PrintView.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern IPrintView CreateRichEditPrintView([MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// The target device context is passed as an OLE_HANDLE int.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintDirect([ComAliasName("stdole.OLE_HANDLE")] int hDC);
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
        [DispId(2)]
        public virtual extern IPrintView PrintView { get; set; }
        [DispId(1)]
        public virtual extern string Title { get; set; }
        [DispId(3)]
        public virtual extern XTPVisualTheme VisualTheme { get; set; }
        [DispId(4)]
        public virtual extern int ZoomState { get; set; }
        [DispId(5)]
        public virtual extern bool ToolBarVisible { get; set; }
        [DispId(10)]
        public virtual extern XTPPrintOrientation Orientation { get; set; }
        /// <summary>
        /// DispId -501 is the standard DISPID_BACKCOLOR. The uint uses the OLE_COLOR layout, so red
        /// is 0x000000FF.
        /// </summary>
        [DispId(-501)]
        public virtual extern uint BackColor { get; set; }
        [DispId(12)]
        public virtual extern bool ShowBorder { get; set; }
        /// <summary>
        /// Get-only: the CommandBar is obtained from the preview object and cannot be replaced
        /// through this wrapper.
        /// </summary>
        [DispId(9)]
        public virtual extern CommandBar ToolBar { get; }
    }

    /// <summary>
    /// DefaultMember("Value") together with DispId 0 (DISPID_VALUE) makes Value the object's
    /// default member for late-bound callers.
    /// </summary>
    [ComImport, DefaultMember("Value"), Guid("A56F6C0F-BCC7-48A0-B69E-6DD726B9B309"), TypeLibType(((short) 0x1000)), InterfaceType(((short) 2))]
    public interface PropExchange
    {
        [DispId(0)]
        object Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] set; }
        [DispId(11)]
        string Encoding { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] set; }
        /// <summary>
        /// Loading is read-only here, yet each CreateAs method takes its own Loading argument.
        /// </summary>
        [DispId(12)]
        bool Loading { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; }
        [DispId(13)]
        bool Valid { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] get; }
        /// <summary>
        /// Each CreateAs method takes a bool direction flag plus a BSTR section or path, and
        /// returns the COM object's bool result unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        bool CreateAsXML(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Section);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        bool CreateAsRegistry(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Section);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CreateAsBinaryFile(bool Loading, [MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string Path);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToFile([MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// Returns another PropExchange, so GetSection can be called again on the result to reach
        /// deeper nested sections.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        PropExchange GetSection([MarshalAs(UnmanagedType.BStr)] string Section);
        /// <summary>
        /// Value is passed by ref, so the callee both receives the current string and can replace
        /// it. DefaultValue is a separate by-value argument. ExchangeInt follows the same pattern
        /// for int.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExchangeString([MarshalAs(UnmanagedType.BStr)] string PropName, [MarshalAs(UnmanagedType.BStr)] ref string Value, [MarshalAs(UnmanagedType.BStr)] string DefaultValue);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExchangeInt([MarshalAs(UnmanagedType.BStr)] string PropName, ref int Value, int DefaultValue);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EmptySection();
    }

    /// <summary>
    /// Members are listed alphabetically, not by value. The values run from 0 to 4 with no gaps,
    /// and 0 is xtpButtonNormal, which default(PushButtonStyle) yields.
    /// </summary>
    [Guid("82346AAA-A6AC-46F6-A791-69522EC9F482")]
    public enum PushButtonStyle
    {
        xtpButtonDropDown = 1,
        xtpButtonDropDownNoGlyph = 4,
        xtpButtonDropDownRight = 2,
        xtpButtonNormal = 0,
        xtpButtonSplitDropDown = 3
    }
}
