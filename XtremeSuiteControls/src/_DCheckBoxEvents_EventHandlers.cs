using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_ClickEventHandler();
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_KeyPressEventHandler(ref short KeyAscii);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_OLEDragDropEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DCheckBoxEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
}
