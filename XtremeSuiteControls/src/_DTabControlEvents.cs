/*
 * Declares the event dispatch interface a COM tab control calls to report selection changes, item
 * clicks, reordering, double clicks, navigate button clicks, mouse activity and drag-and-drop.
 * Handlers are matched by DispId. The negative numbers are the standard stock mouse event IDs, and
 * 300 and 301 carry the two drag events.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [Guid("9D0D8FA7-C2DC-4C83-8840-879B3C33E6BD")]
    [ComImport, TypeLibType(4096), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTabControlEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelectedChanged([MarshalAs(UnmanagedType.Interface)] TabControlItem Item);
        /// <summary>
        /// x and y carry the stdole pixel aliases, so positions arrive in pixels.
        /// </summary>
        [DispId(-607), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// Cancel is a VARIANT passed by reference, so whatever value a handler stores in it is
        /// marshaled back to the control after the call returns.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NavigateButtonClick(int Id, [Out, MarshalAs(UnmanagedType.Struct), In] ref object Cancel);
        [DispId(-606), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeItemClick([MarshalAs(UnmanagedType.Interface)] TabControlItem Item, [Out, MarshalAs(UnmanagedType.Struct), In] ref object Cancel);
        /// <summary>
        /// Effect is passed by reference, so the handler can change the value handed back. The
        /// trailing state argument appears here but not on OLEDragDrop.
        /// </summary>
        [DispId(300), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
        [DispId(301), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        /// <summary>
        /// The item comes with both its previous and its new index, so a handler need not track
        /// positions itself.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemOrderChanged([MarshalAs(UnmanagedType.Interface)] TabControlItem Item, int OldIndex, int NewIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void ItemDblClick([MarshalAs(UnmanagedType.Interface)] TabControlItem Item);
    }
}
