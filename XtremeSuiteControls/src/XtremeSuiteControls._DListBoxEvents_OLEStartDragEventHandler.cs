/*
 * Handler type mirroring _DListBoxEvents.OLEStartDrag; Data itself is by reference, so a handler
 * may replace the object, and it may also change AllowedEffects.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[ComVisible(false)]
	public delegate void _DListBoxEvents_OLEStartDragEventHandler([MarshalAs(UnmanagedType.Interface)] ref DataObject Data, ref int AllowedEffects);
}
#pragma warning restore 1591
