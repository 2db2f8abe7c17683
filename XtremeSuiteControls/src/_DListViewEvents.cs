/*
 * Declares the dispatch event interface through which the list view control reports keyboard,
 * mouse, label-edit, column, item and OLE drag-and-drop activity to a .NET sink. The control calls
 * each member through IDispatch by its DispId, so the identifiers bind a call to a method and
 * member order does not. Parameters passed by ref carry values the sink may change back to the
 * control, such as key codes, cancel flags and drop effects.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    /// <summary>
    /// ComImport with this Guid ties the interface to the control's type library, so the Guid must
    /// match the source interface entry there.
    /// </summary>
    [ComImport]
    [Guid("99A8E4BE-945A-473F-8534-1F3781DEEE7D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DListViewEvents
    {
        /// <summary>
        /// DispIds -601 to -607 are the standard OLE stock event identifiers for double-click, key
        /// and mouse events; every member is PreserveSig and InternalCall, so the runtime's COM
        /// interop supplies the body.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short KeyCode, short Shift);
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short KeyAscii);
        [DispId(-604)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short KeyCode, short Shift);
        [DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        /// <summary>
        /// Control-specific events start at DispId 1; Cancel is a short by reference, so the
        /// handler's value returns to the control.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeLabelEdit(ref short Cancel);
        /// <summary>
        /// NewString is a BSTR by reference: the handler sees the edited text, and a replacement
        /// string goes back together with Cancel.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterLabelEdit(ref short Cancel, [MarshalAs(UnmanagedType.BStr)] ref string NewString);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ColumnClick([MarshalAs(UnmanagedType.Interface)] ListViewColumnHeader ColumnHeader);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemCheck([MarshalAs(UnmanagedType.Interface)] ListViewItem Item);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemClick([MarshalAs(UnmanagedType.Interface)] ListViewItem Item);
        /// <summary>
        /// Drag-and-drop events use DispIds from 300 up; only OLEDragOver adds the state argument,
        /// and Effect is by reference in both drop events.
        /// </summary>
        [DispId(300)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
        [DispId(301)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(303)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEStartDrag([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
        [DispId(304)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLECompleteDrag(ref int Effect);
        /// <summary>
        /// Both arguments are by reference, so the handler's effect and cursor choice go back to
        /// the control.
        /// </summary>
        [DispId(305)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors);
        [DispId(306)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLESetData([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref short DataFormat);
    }
}
