/*
 * Declares the managed side of a COM type library for command bars, an image manager and a print
 * preview. It contains three kinds of declaration: dispatch interfaces that the runtime binds to
 * existing COM objects, source interfaces whose methods the COM objects call to raise events, and
 * delegate types whose signatures match those event methods one for one. Every interface is
 * IDispatch-based, so each call is routed by the DispId on the member rather than by declaration
 * order. No type here has a body. All behaviour lives in the COM server, and these declarations
 * only fix names, DispIds and how each argument is marshaled.
 */
namespace XtremeCommandBars {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Event source interface of the frame: the COM object invokes these members by DispId on a
    /// sink the client supplies. Changing a DispId stops that event from reaching its handler.
    /// Reordering members has no effect, because delivery goes through IDispatch::Invoke rather
    /// than through vtable slots.
    /// </summary>
    [ComImport()]
    [Guid("BEBCFF31-D2EF-4119-BBBB-8314B5794E11")]
    [TypeLibType(((short)(4096)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DCommandBarsFrameEvents {
        
        /// <summary>
        /// PreserveSig together with InternalCall keeps the declared signature as is and leaves the
        /// call to the runtime, so no managed body is written. The affected control arrives as a
        /// COM interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Execute([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Update([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Resize();
        
        /// <summary>
        /// The four edges are passed by reference, so a handler can assign values that the caller
        /// reads after the event returns. RepositionAlignedControls below uses the same pattern.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetClientBordersWidth(ref int Left, ref int Top, ref int Right, ref int Bottom);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ControlSelected([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitCommandsPopup([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar);
        
        /// <summary>
        /// Unlike the ref variants, ResizeClient takes the four edges by value, so nothing a
        /// handler assigns to them reaches the caller.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResizeClient(int Left, int Top, int Right, int Bottom);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SpecialColorChanged();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RepositionAlignedControls(ref int Left, ref int Top, ref int Right, ref int Bottom);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Customization([MarshalAs(UnmanagedType.Interface)] CustomizeOptions Options);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ToolBarVisibleChanged([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ControlRButtonUp([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomizationDone();
        
        /// <summary>
        /// Negative DispIds lie in the range OLE reserves for stock members. This one sits among
        /// the positive custom IDs but must still match the server's value exactly. KeyCode is by
        /// reference, so a handler may replace the key code the caller sees.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CommandBarKeyDown([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, ref int KeyCode, short Shift);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ToolBarContextMenu([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [MarshalAs(UnmanagedType.Interface)] CommandBar ContextMenu);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TrackingModeChanged([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, bool Mode);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomizationResetToolBar([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomizationAddToolBar([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomizationDeleteToolBar([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. NotifyData only
        /// travels into the handler. Handled is explicitly In and Out, so its value arrives in the
        /// handler and whatever the handler assigns is copied back to the caller.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ControlNotify([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, int Code, [MarshalAs(UnmanagedType.Struct)] object NotifyData, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Handled);
        
        /// <summary>
        /// Id is by reference, so the handler supplies the identifier by assigning it rather than
        /// by returning it.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetActiveDocumentID(ref int Id);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CustomizationResetAll();
        
        /// <summary>
        /// Both Data and AllowedEffects are by reference, so a handler may substitute the data
        /// object or change the effects value before the caller continues.
        /// </summary>
        [DispId(303)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEStartDrag([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
        
        /// <summary>
        /// Effect arrives by reference as well, so a handler can both read it and assign it.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLECompleteDrag(ref int Effect);
    }

    /// <summary>
    /// Each event member above has exactly one delegate below, named from the interface, the member
    /// and EventHandler. Each delegate repeats that member's parameter list and marshaling
    /// attributes, so a handler of that type fits that event. ComVisible(false) keeps these
    /// delegates out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, ref int KeyCode, short Shift);

    /// <summary>
    /// Handled stays a ref object marshaled as a VARIANT, as in the interface, so a value a handler
    /// assigns flows back through the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ControlNotifyEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control, int Code, [MarshalAs(UnmanagedType.Struct)] object NotifyData, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Handled);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ControlRButtonUpEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ControlSelectedEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CustomizationDoneEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CustomizationEventHandler([MarshalAs(UnmanagedType.Interface)] CustomizeOptions Options);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CustomizationResetAllEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ExecuteEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler(ref int Id);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler(ref int Left, ref int Top, ref int Right, ref int Bottom);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_InitCommandsPopupEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_OLECompleteDragEventHandler(ref int Effect);

    /// <summary>
    /// Keeping ref on Data matches OLEStartDrag, so a handler of this type can still replace the
    /// data object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler(ref int Left, ref int Top, ref int Right, ref int Bottom);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ResizeClientEventHandler(int Left, int Top, int Right, int Bottom);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ResizeEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_SpecialColorChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar, [MarshalAs(UnmanagedType.Interface)] CommandBar ContextMenu);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar ToolBar);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_TrackingModeChangedEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBar CommandBar, bool Mode);

    [ComVisible(false)]
    public delegate void _DCommandBarsFrameEvents_UpdateEventHandler([MarshalAs(UnmanagedType.Interface)] CommandBarControl Control);
    
    /// <summary>
    /// Dispatch interface of the image manager. Unlike the event interfaces, the client calls these
    /// members and the COM object implements them.
    /// </summary>
    [ComImport()]
    [Guid("1B4C4444-7540-4926-8D3D-82A953AE7B7B")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DImageManager {
        
        /// <summary>
        /// With PreserveSig, the bool is the direct result of the dispatch call rather than an out
        /// parameter behind an HRESULT.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsAlphaIconsSupported();
        
        /// <summary>
        /// AboutBox uses the same stock negative DispId as the one on _DPrintPreview, so both
        /// objects expose it under one ID.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// As a property, Icons maps to property get and put calls on DispId 1 rather than to a
        /// method invocation.
        /// </summary>
        [DispId(1)]
        ImageManagerIcons Icons { get; set; }
    }
    
    /// <summary>
    /// Dispatch interface of the print preview. Its methods build print views from text, print
    /// directly or show the print dialog. Its properties carry the current view, title, theme,
    /// zoom, orientation, colors and toolbar state.
    /// </summary>
    [ComImport()]
    [Guid("25156D92-3B80-4CED-A441-19E468F8D087")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DPrintPreview {
        
        /// <summary>
        /// The text is marshaled as a BSTR and the result comes back as an IPrintView pointer. That
        /// is the same type the PrintView property below accepts.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPrintView CreateMarkupPrintView([MarshalAs(UnmanagedType.BStr)] string MarkupText);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowPrintDialog();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPrintView CreateRichEditPrintView([MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// The device context handle travels as the int that the OLE_HANDLE alias maps to.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintDirect([ComAliasName("stdole.OLE_HANDLE")] int hDC);
        
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// PrintView has both getter and setter, so a view returned by one of the Create methods
        /// can be assigned here.
        /// </summary>
        [DispId(2)]
        IPrintView PrintView { get; set; }
        [DispId(1)]
        string Title { get; set; }
        [DispId(3)]
        XTPVisualTheme VisualTheme { get; set; }
        [DispId(4)]
        int ZoomState { get; set; }
        [DispId(5)]
        bool ToolBarVisible { get; set; }
        [DispId(10)]
        XTPPrintOrientation Orientation { get; set; }
        /// <summary>
        /// BackColor uses the stock negative DispId for a background color and holds the color as
        /// an unsigned 32-bit value.
        /// </summary>
        [DispId(-501)]
        uint BackColor { get; set; }
        [DispId(12)]
        bool ShowBorder { get; set; }
        /// <summary>
        /// ToolBar has no setter, so the toolbar object cannot be replaced through this interface.
        /// </summary>
        [DispId(9)]
        CommandBar ToolBar { get; }
    }
    
    /// <summary>
    /// Event source interface of the print preview. The COM object raises these two parameterless
    /// events on a client sink by DispIds 1 and 2.
    /// </summary>
    [ComImport()]
    [Guid("9F985B8F-403B-41C9-9729-7C965ECCA543")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(((short)(4096)))]
    public interface _DPrintPreviewEvents {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseClick();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrintClick();
    }

    /// <summary>
    /// These two delegates match the parameterless print preview events and, like the frame
    /// delegates, are hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DPrintPreviewEvents_CloseClickEventHandler();

    [ComVisible(false)]
    public delegate void _DPrintPreviewEvents_PrintClickEventHandler();
}
