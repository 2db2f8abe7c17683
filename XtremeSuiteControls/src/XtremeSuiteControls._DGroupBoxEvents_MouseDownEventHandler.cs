/*
 * Group-box mouse-down handler type; ComAliasName tags x and y as OLE pixel positions in the type
 * library.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[ComVisible(false)]
	public delegate void _DGroupBoxEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
}
#pragma warning restore 1591
