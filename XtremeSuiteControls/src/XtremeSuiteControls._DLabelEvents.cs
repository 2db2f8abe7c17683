/*
 * Imports the event dispinterface _DLabelEvents: the COM object fires these members through
 * IDispatch by DispId, and a managed sink implementing the interface receives them. The
 * _DLabelEvents_*EventHandler delegates in this namespace have the same parameter lists.
 */
namespace XtremeSuiteControls
{
	#pragma warning disable 1591
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using Microsoft.Win32;

	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("27F28E94-FC32-47BE-AC0C-B5F7E9D9FFCF")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _DLabelEvents
	{
		/// <summary>
		/// Negative DispIds are reserved by OLE for stock events, and a sink is matched by these
		/// IDs, so they must stay as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-600)]
		void Click();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-601)]
		void DblClick();

		/// <summary>
		/// Button and Shift arrive as 16-bit values, and x and y are tagged as OLE pixel positions;
		/// all four are by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	}
}
#pragma warning restore 1591
