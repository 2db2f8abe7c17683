/*
 * Declares late-bound COM views of several ActiveX controls and a dialog component, so managed
 * code can call them and receive their events. Each method interface is dispatch-only: a call
 * reaches the control through IDispatch by the DispId on the member, not by vtable position, and
 * the Guid is what the runtime queries for when casting a COM object to the interface. The event
 * interfaces describe the source interfaces the controls call into. The ComVisible(false)
 * delegates beside them copy those event signatures, by-ref parameters included, so managed
 * handlers can be typed to match. No type here holds state.
 */
namespace XtremeSuiteControls
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// TypeLibType 0x1010 combines the well-known FDispatchable (0x1000) and FHidden (0x10) flags,
    /// so the interface is callable through IDispatch and hidden from type browsers; the event
    /// interfaces below use 0x1000 alone.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("FF4DDD83-F4CD-42E1-A634-1BC1C1EDBBE6"), TypeLibType((short) 0x1010), ComImport]
    public interface _DComboBox
    {
        /// <summary>
        /// Index and Data are optional VARIANTs; to omit one from C#, pass Type.Missing, which the
        /// marshaller sends as a missing argument (VT_ERROR with DISP_E_PARAMNOTFOUND) and leaves
        /// its handling to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(13)]
        void AddItem([MarshalAs(UnmanagedType.BStr)] string Item, [Optional, MarshalAs(UnmanagedType.Struct), In] object Index, [Optional, MarshalAs(UnmanagedType.Struct), In] object Data);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(14)]
        void Clear();
        /// <summary>
        /// DispId -552 is the standard OLE DISPID_ABOUTBOX; the same reserved id appears on every
        /// method interface in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(16)]
        void RemoveItem(int Index);
        /// <summary>
        /// get_ItemData and set_ItemData share DispId 20, so they act as the read and write halves
        /// of one indexed property keyed by Index; SpecialName marks them as accessors rather than
        /// ordinary methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName, DispId(20)][return: MarshalAs(UnmanagedType.Struct)]
        object get_ItemData(int Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName, DispId(20)]
        void set_ItemData(int Index, [MarshalAs(UnmanagedType.Struct), In] object p1);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(21)]
        int FindItem(int IndexStart, [MarshalAs(UnmanagedType.BStr)] string String, bool Exact);
        /// <summary>
        /// DispId 0x1c (28) is shared by this getter and the setter below, forming a second indexed
        /// property whose BSTR values are converted to and from managed strings in both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName, DispId(0x1c)][return: MarshalAs(UnmanagedType.BStr)]
        string get_MarkupList(int Index);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), SpecialName, DispId(0x1c)]
        void set_MarkupList(int Index, [MarshalAs(UnmanagedType.BStr)] string p1);
    }

    /// <summary>
    /// As an outgoing interface the control calls into, only the DispIds matter for dispatch; the
    /// order in which the methods are declared does not.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("FFA1CBE6-4B44-4BEE-A7A8-8F5954390D95"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DComboBoxEvents
    {
        /// <summary>
        /// DispIds -600 to -604 are the standard OLE stock event ids for Click, DblClick, KeyDown,
        /// KeyPress and KeyUp, which is why they are negative while control-specific events such as
        /// Change and DropDown use small positive ids.
        /// </summary>
        [DispId(-600), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Click();
        /// <summary>
        /// KeyCode is by reference, so a handler's assignment to it is written back to the caller
        /// when the event returns; Shift is input only.
        /// </summary>
        [DispId(-602), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown(ref short KeyCode, short Shift);
        /// <summary>
        /// KeyAscii is by reference for the same reason: whatever the handler leaves in it goes
        /// back to the control.
        /// </summary>
        [DispId(-603), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Change();
        [DispId(-601), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DropDown();
    }

    /// <summary>
    /// One delegate per event method; ComVisible(false) keeps these types out of anything exported
    /// to COM, so they serve managed subscribers only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DComboBoxEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DComboBoxEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DComboBoxEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DComboBoxEvents_DropDownEventHandler();

    /// <summary>
    /// Keeps the ref on KeyCode, so a handler bound through this delegate can still hand a changed
    /// key code back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DComboBoxEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DComboBoxEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DComboBoxEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// Every Show method returns an int from the control; nothing in this interface fixes what that
    /// value means, so callers must not assume a meaning for it here.
    /// </summary>
    [ComImport, Guid("B1DF796D-D274-417F-9252-4A5836D0A0C9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1010)]
    public interface _DCommonDialog
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x19)]
        int ShowColor();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1a)]
        int ShowOpen();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int ShowSave();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1d)]
        int ShowBrowseFolder();
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        int ShowFont();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1f)]
        int ShowHelp();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x20)]
        int ShowTipOfTheDay(bool Startup);
        /// <summary>
        /// hWndMDIClient is a window handle carried as a 32-bit int under the stdole OLE_HANDLE
        /// alias, so a managed IntPtr has to be narrowed to int before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x21)]
        int ShowWindowList([ComAliasName("stdole.OLE_HANDLE")] int hWndMDIClient);
        /// <summary>
        /// Takes no arguments; the BSTR result is converted to a managed string on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x22)][return: MarshalAs(UnmanagedType.BStr)]
        string GetNextFileName();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x23)]
        int ShowPrinter();
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }

    /// <summary>
    /// DefaultMember("Value") names the member that reflection and late-bound callers treat as the
    /// default, although only AboutBox is declared on this interface.
    /// </summary>
    [DefaultMember("Value"), Guid("AD23520C-D0DC-4E43-8B92-55946D1A8DFE"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1010)]
    public interface _DDateTimePicker
    {
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }

    /// <summary>
    /// Change, DropDown and CloseUp use the control-specific ids 1 to 3, while DblClick reuses the
    /// stock id -601.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("CEB3E6DA-7A7E-43B6-8468-0B74ADBA1168")]
    public interface _DDateTimePickerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void Change();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DropDown();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void CloseUp();
        [DispId(-601), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
    }

    /// <summary>
    /// These four parameterless delegates match the date-time picker event methods one-for-one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DDateTimePickerEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DDateTimePickerEvents_CloseUpEventHandler();

    [ComVisible(false)]
    public delegate void _DDateTimePickerEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DDateTimePickerEvents_DropDownEventHandler();

    /// <summary>
    /// DefaultMember("Text") names the default member for reflection and late binding; the declared
    /// methods are only SetMask, AboutBox and OLEDrag.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("EA6BB978-31B8-4F06-99A6-17A150A6FBE2"), TypeLibType((short) 0x1010), DefaultMember("Text")]
    public interface _DFlatEdit
    {
        /// <summary>
        /// Mask and Literal are required in-only BSTRs, and Prompt is an optional VARIANT that can
        /// be left out by passing Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x67)]
        void SetMask([MarshalAs(UnmanagedType.BStr), In] string Mask, [MarshalAs(UnmanagedType.BStr), In] string Literal, [Optional, MarshalAs(UnmanagedType.Struct), In] object Prompt);
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
        /// <summary>
        /// DispId 0x3e (62) takes no arguments and returns nothing.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OLEDrag();
    }

    /// <summary>
    /// Combines the stock mouse and key event ids with drag-and-drop events at ids 300, 301 and 303
    /// to 306 (0x12c to 0x132).
    /// </summary>
    [Guid("B99E3549-B654-4763-A103-A3830E7E3B2D"), ComImport, TypeLibType((short) 0x1000), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFlatEditEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void Change();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-600)]
        void Click();
        [DispId(-601), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DblClick();
        /// <summary>
        /// DispIds -605 to -607 are the stock MouseDown, MouseMove and MouseUp ids; the
        /// OLE_XPOS_PIXELS and OLE_YPOS_PIXELS aliases mark x and y as pixel coordinates carried as
        /// plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-606), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-602), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-603), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        /// <summary>
        /// Effect is by reference so the handler can set the effect reported back to the control;
        /// state is an extra short passed only to this drag event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(300)]
        void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
        /// <summary>
        /// Data is marshaled as an interface pointer, and Effect is again by reference, letting the
        /// handler report which effect the drop used.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// Here Data itself is by reference, so a handler can replace the data object, and
        /// AllowedEffects can be changed before the control continues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x12f)]
        void OLEStartDrag([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OLECompleteDrag(ref int Effect);
        /// <summary>
        /// Both arguments are by reference; DefaultCursors crosses IDispatch as a VARIANT_BOOL and
        /// comes back as whatever the handler left in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x131)]
        void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors);
        /// <summary>
        /// DataFormat is by reference, so the handler's value is returned to the control along with
        /// the data object.
        /// </summary>
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OLESetData([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref short DataFormat);
    }

    /// <summary>
    /// These delegates mirror the flat-edit event methods, keeping every ref parameter so managed
    /// handlers can write values back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlatEditEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

    /// <summary>
    /// The ComAliasName attributes carried on x and y are metadata only; the values are plain ints
    /// in pixels.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlatEditEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_OLECompleteDragEventHandler(ref int Effect);

    /// <summary>
    /// Same parameters as OLEDragDrop, with Effect still by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlatEditEvents_OLEDragDropEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_OLEGiveFeedbackEventHandler(ref int Effect, ref bool DefaultCursors);

    [ComVisible(false)]
    public delegate void _DFlatEditEvents_OLESetDataEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref short DataFormat);

    /// <summary>
    /// Keeps Data as a by-ref interface pointer, matching OLEStartDrag, so a handler bound through
    /// this delegate can swap the data object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DFlatEditEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);

    /// <summary>
    /// The same TypeLibType flags as the other method interfaces: dispatchable and hidden.
    /// </summary>
    [Guid("6DD8FFC2-771D-4652-8C75-7BE414CEA1E3"), TypeLibType((short) 0x1010), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DFormExtender
    {
        /// <summary>
        /// SavePlacement and RestorePlacement take the same three BSTR arguments in the same order,
        /// each passed unchanged to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x10)]
        void SavePlacement([MarshalAs(UnmanagedType.BStr)] string RegistryKey, [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.BStr)] string Section);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x11)]
        void RestorePlacement([MarshalAs(UnmanagedType.BStr)] string RegistryKey, [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.BStr)] string Section);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-552)]
        void AboutBox();
    }

    /// <summary>
    /// Declares only AboutBox at the stock id -552.
    /// </summary>
    [ComImport, Guid("A1837751-7F27-46D2-91A1-0442FD6DA0DD"), TypeLibType((short) 0x1010), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DGroupBox
    {
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void AboutBox();
    }

    /// <summary>
    /// Uses only stock mouse and key event ids, all negative; no control-specific positive ids
    /// appear in this interface.
    /// </summary>
    [Guid("AF87BE9B-8784-4B18-976D-F889C1F8B1E9"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000)]
    public interface _DGroupBoxEvents
    {
        [DispId(-605), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-606), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-602), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void KeyUp(ref short KeyCode, short Shift);
    }

    /// <summary>
    /// Matches KeyDown in _DGroupBoxEvents, including the by-ref KeyCode, so a handler bound
    /// through it can rewrite the key code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DGroupBoxEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
