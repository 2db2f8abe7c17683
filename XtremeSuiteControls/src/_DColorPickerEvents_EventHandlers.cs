using System.Runtime.InteropServices;
using XtremeSuiteControls;

namespace XtremeSuiteControls
{
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_ClickEventHandler();
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_KeyPressEventHandler(ref short KeyAscii);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
    /// <exclude/>
    [ComVisible(false)]
    public delegate void _DColorPickerEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
