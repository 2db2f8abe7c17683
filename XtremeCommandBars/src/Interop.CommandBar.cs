/*
 * Declares an imported COM interface that is reached only through IDispatch, with 25 methods each
 * tagged by a dispatch ID, and one delegate for each of those methods with the same parameter
 * list. Calls on the interface are routed by dispatch ID, not by their position in the
 * declaration. Parameters declared ref are passed by reference, so values the implementing side
 * writes into them reach the caller when the call returns. The delegates are hidden from COM and
 * only give managed code signatures that line up with the interface methods.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls to these members go through IDispatch, keyed by the DispId on each method, so the
    /// declaration order here (1, 14, 15, …, -602, 2, 3, …) does not affect binding. Changing a
    /// DispId changes which call reaches that method, while reordering the methods is harmless.
    /// </summary>
    [ComImport, Guid("151FF694-1D1A-4AFA-8DFF-8798A2181226"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCommandBarsEvents
    {
        /// <summary>
        /// Every member carries the same PreserveSig and InternalCall runtime attributes: the
        /// runtime supplies the call, and the method has no managed body.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Execute([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToolBarContextMenu([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [MarshalAs(UnmanagedType.Interface)] CommandBar ContextMenu);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TrackingModeChanged([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, bool Mode);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CustomizationResetToolBar([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CustomizationAddToolBar([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CustomizationDeleteToolBar([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        /// <summary>
        /// The only parameter is by reference, so this call carries no input data and returns its
        /// result by writing an integer into Id.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetActiveDocumentID(ref int Id);
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CustomizationResetAll();
        /// <summary>
        /// Both arguments are by reference, so the implementation can replace the data object and
        /// change the allowed-effects value that the caller then uses.
        /// </summary>
        [DispId(303), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OLEStartDrag([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
        [DispId(304), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OLECompleteDrag(ref int Effect);
        /// <summary>
        /// This member uses a negative dispatch ID, -602, which matches the stock key-down ID from
        /// the OLE control standard. KeyCode is by reference and can be rewritten before the call
        /// returns, while Shift is a 16-bit value passed in only.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CommandBarKeyDown([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, ref int KeyCode, short Shift);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Update([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resize();
        /// <summary>
        /// The four border values are by reference. The implementation fills or adjusts them, and
        /// the caller reads them back after the call.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetClientBordersWidth(ref int Left, ref int Top, ref int Right, ref int Bottom);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ControlSelected([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InitCommandsPopup([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar);
        /// <summary>
        /// ResizeClient receives its four coordinates by value, so unlike GetClientBordersWidth and
        /// RepositionAlignedControls it cannot pass changed values back.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResizeClient(int Left, int Top, int Right, int Bottom);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SpecialColorChanged();
        /// <summary>
        /// The rectangle edges are by reference, so the implementation can both read the current
        /// bounds and write narrowed or moved bounds back to the caller.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepositionAlignedControls(ref int Left, ref int Top, ref int Right, ref int Bottom);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Customization([MarshalAs(UnmanagedType.Interface)] CustomizeOptions Options);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToolBarVisibleChanged([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ControlRButtonUp([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CustomizationDone();
        /// <summary>
        /// NotifyData and Handled are marshaled as VARIANTs because UnmanagedType.Struct on an
        /// object parameter means VARIANT. NotifyData is input only, while Handled is In/Out by
        /// reference, so a value stored into it reaches the caller.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ControlNotify([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, int Code, [MarshalAs(UnmanagedType.Struct), In] object NotifyData, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Handled);
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MessageBarClosed([MarshalAs(UnmanagedType.Interface)] MessageBar MessageBar);
    }

    /// <summary>
    /// Each delegate below has the same name suffix and parameters as one interface method,
    /// including the ref and MarshalAs settings, so a handler written against it matches the COM
    /// call shape. ComVisible(false) keeps these delegate types out of what COM clients can see.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CommandBarKeyDownEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, ref int KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ControlNotifyEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, int Code, [MarshalAs(UnmanagedType.Struct), In] object NotifyData, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Handled);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ControlRButtonUpEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ControlSelectedEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CustomizationAddToolBarEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CustomizationDoneEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CustomizationEventHandler([MarshalAs(UnmanagedType.Interface)] CustomizeOptions Options);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CustomizationResetAllEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_CustomizationResetToolBarEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ExecuteEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);

    /// <summary>
    /// Like the interface method, this delegate has no input data, and a handler answers by
    /// assigning Id.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_GetActiveDocumentIDEventHandler(ref int Id);

    /// <summary>
    /// A handler sets the four border widths through the ref parameters, mirroring DispId 4.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_GetClientBordersWidthEventHandler(ref int Left, ref int Top, ref int Right, ref int Bottom);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_InitCommandsPopupEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_MessageBarClosedEventHandler([MarshalAs(UnmanagedType.Interface)] MessageBar MessageBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_OLECompleteDragEventHandler(ref int Effect);

    /// <summary>
    /// The ref DataObject lets a handler substitute a different data object, and AllowedEffects can
    /// be changed in place, matching DispId 303.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);

    /// <summary>
    /// The ref bounds let a handler read and rewrite the rectangle, matching DispId 9.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_RepositionAlignedControlsEventHandler(ref int Left, ref int Top, ref int Right, ref int Bottom);

    /// <summary>
    /// These coordinates are by value, as in DispId 7, so a handler cannot return changed values
    /// through them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ResizeClientEventHandler(int Left, int Top, int Right, int Bottom);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ResizeEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_SpecialColorChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ToolBarContextMenuEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [MarshalAs(UnmanagedType.Interface)] CommandBar ContextMenu);

    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_ToolBarVisibleChangedEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    /// <summary>
    /// Mode is a plain bool passed by value, mirroring DispId 15.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_TrackingModeChangedEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, bool Mode);

    /// <summary>
    /// This delegate mirrors DispId 2 and takes only the control, with no by-reference output.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsEvents_UpdateEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
}
