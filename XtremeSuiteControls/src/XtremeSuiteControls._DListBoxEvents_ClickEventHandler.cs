/*
 * Parameterless handler type for _DListBoxEvents.Click, hidden from COM by ComVisible(false).
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[ComVisible(false)]
	public delegate void _DListBoxEvents_ClickEventHandler();
}
#pragma warning restore 1591
