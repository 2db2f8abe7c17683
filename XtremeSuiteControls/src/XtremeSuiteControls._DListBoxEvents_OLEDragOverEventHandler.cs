/*
 * Handler type mirroring _DListBoxEvents.OLEDragOver; it has the drag-drop handler's parameters
 * plus a trailing short state, and a changed Effect goes back through the reference.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[ComVisible(false)]
	public delegate void _DListBoxEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
}
#pragma warning restore 1591
