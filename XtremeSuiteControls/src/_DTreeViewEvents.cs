/*
 * Declares the dispatch event interface the tree view raises for label editing, node check, click,
 * expand and collapse, keyboard and mouse input, and OLE drag-and-drop. Many methods take ref
 * parameters. Whatever a handler writes there goes back to the control when the call returns,
 * which is how handlers answer it. Events bind by DispId, so the numbers must match the control's
 * type library.
 */
namespace XtremeSuiteControls
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  [ComImport, TypeLibType(4096), InterfaceType(2), Guid("A0379F6F-AB5E-4C8E-97A7-E02F99ACDA71")]
  public interface _DTreeViewEvents
  {
    /// <summary>
    /// A handler may overwrite Cancel, and the new value returns to the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
    void BeforeLabelEdit(ref short Cancel);
    /// <summary>
    /// NewString is a BSTR passed by reference, so a handler can read and replace the proposed
    /// label alongside Cancel.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
    void AfterLabelEdit(ref short Cancel, [MarshalAs(UnmanagedType.BStr)] ref string NewString);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
    void CancelLabelEdit();
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
    void NodeCheck([MarshalAs(UnmanagedType.Interface)] TreeViewNode Node);
    /// <summary>
    /// The mouse events use the standard OLE DISPIDs -605, -606 and -607 and give x and y in
    /// pixels.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
    void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
    void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
    void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// The key events use the standard DISPIDs -602 to -604, and the key value is ref so a replaced
    /// value returns to the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
    void KeyDown(ref short KeyCode, short Shift);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
    void KeyPress(ref short KeyAscii);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
    void KeyUp(ref short KeyCode, short Shift);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
    void DblClick();
    /// <summary>
    /// Expand, Collapse, NodeClick and Expanding each hand over the affected node as a COM
    /// interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
    void Expand([MarshalAs(UnmanagedType.Interface)] TreeViewNode Node);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
    void Collapse([MarshalAs(UnmanagedType.Interface)] TreeViewNode Node);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
    void NodeClick([MarshalAs(UnmanagedType.Interface)] TreeViewNode Node);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
    void Expanding([MarshalAs(UnmanagedType.Interface)] TreeViewNode Node);
    /// <summary>
    /// OLEDragOver carries an extra state argument that OLEDragDrop does not, and in both the
    /// handler writes the drop effect back through Effect.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(300)]
    void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12d)]
    void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <summary>
    /// Data itself is ref here, so a handler can substitute a different data object as well as
    /// adjust AllowedEffects.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12f)]
    void OLEStartDrag([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x130)]
    void OLECompleteDrag(ref int Effect);
    /// <summary>
    /// Both values are ref and flow back to the control after the handler returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x131)]
    void OLEGiveFeedback(ref int Effect, ref bool DefaultCursors);
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x132)]
    void OLESetData([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref short DataFormat);
  }
}
