/*
 * Declares COM dispatch interfaces for a set of controls (push button, radio button, resizer,
 * scroll bar and slider), the event interfaces each control raises, and one managed delegate per
 * event. Because every interface is `ComImport` with `InterfaceType` 2 (dispatch-only), the
 * runtime supplies the bodies, and each call is routed through `IDispatch::Invoke` using the
 * member's `DispId`, not its name or its slot order. Each delegate repeats the parameter list of
 * one event method exactly, so an event arriving on an events interface can be handed to managed
 * handlers of the matching delegate type. The declarations share no state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace XtremeSuiteControls
{
	/// <summary>
	/// `TypeLibType` 4096 is the dispatchable type flag. `DispId` values, not method order, bind
	/// each event, so reordering members here is harmless, but changing an id or a parameter type
	/// breaks event delivery.
	/// </summary>
	[Guid("FF87BE9B-8784-4B18-976D-F889C1F8B1E9"), ComImport, TypeLibType((short)4096), InterfaceType((short)2)]
	public interface _DPushButtonEvents
	{
		/// <summary>
		/// -600 is the standard OLE stock id for Click, and the same value is used for Click in the
		/// radio button and slider event interfaces.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-600)]
		void Click();

		/// <summary>
		/// -605, -606 and -607 are the stock mouse-down, mouse-move and mouse-up ids. `x` and `y`
		/// carry the `OLE_XPOS_PIXELS` and `OLE_YPOS_PIXELS` aliases, so the type library describes
		/// them as pixel positions even though the managed type is a plain `int`.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		/// <summary>
		/// -602, -603 and -604 are the stock KeyDown, KeyPress and KeyUp ids. `KeyCode` is passed
		/// by reference, so a value the sink writes back is visible to the caller after the event
		/// returns.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);

		/// <summary>
		/// `KeyAscii` is by reference for the same reason as `KeyCode`: the handler may overwrite
		/// the character before the call returns.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-603)]
		void KeyPress(ref short KeyAscii);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);

		/// <summary>
		/// Event ids are only unique within one interface. Id 1 here is DropDown, but id 1 is
		/// VScroll on the resizer, Change on the scroll bar and Scroll on the slider.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void DropDown();

		/// <summary>
		/// `Data` crosses as a COM interface pointer. `Effect` is by reference so the handler can
		/// report the drop effect back. `state` is the only extra parameter compared with
		/// OLEDragDrop.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(300)]
		void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);

		/// <summary>
		/// Uses the same parameters as OLEDragOver (id 300) except `state`, so the two delegates
		/// below differ only in that last argument.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(301)]
		void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	}

	/// <summary>
	/// `ComVisible(false)` keeps these delegate types out of any COM export of this assembly, so
	/// they exist for managed subscribers only. A parameterless event maps to a parameterless
	/// delegate.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DPushButtonEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_DropDownEventHandler();

	/// <summary>
	/// The `ref` on `KeyCode` must match the event interface, or a write made by a managed handler
	/// would not reach the caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DPushButtonEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_KeyPressEventHandler(ref short KeyAscii);

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// The attributes on each parameter repeat those of `_DPushButtonEvents.OLEDragDrop` so that
	/// the delegate signature stays identical to the event it mirrors.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DPushButtonEvents_OLEDragDropEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DPushButtonEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);

	/// <summary>
	/// `TypeLibType` 4112 adds the hidden flag to the dispatchable flag. `DefaultMember("Value")`
	/// names the default member, but only `AboutBox` is declared here, so any other member has to
	/// be reached through late-bound dispatch.
	/// </summary>
	[Guid("51837751-7F27-46D2-91A1-0442FD6DA0DD"), ComImport, DefaultMember("Value"), TypeLibType((short)4112), InterfaceType((short)2)]
	public interface _DRadioButton
	{
		/// <summary>
		/// -552 is the standard OLE AboutBox id, and it is shared by every control interface in
		/// this set.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// Lists the same events as the push button interface except DropDown, and adds DblClick. Its
	/// GUID differs from `_DPushButtonEvents` only in the first digit, so the two must not be
	/// swapped when connecting a sink.
	/// </summary>
	[Guid("5F87BE9B-8784-4B18-976D-F889C1F8B1E9"), ComImport, TypeLibType((short)4096), InterfaceType((short)2)]
	public interface _DRadioButtonEvents
	{
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-600)]
		void Click();

		/// <summary>
		/// -601 is the stock DblClick id, and the resizer events use the same value.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-601)]
		void DblClick();

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-603)]
		void KeyPress(ref short KeyAscii);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(300)]
		void OLEDragOver([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(301)]
		void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	}

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_DblClickEventHandler();

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_KeyPressEventHandler(ref short KeyAscii);

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Mirrors `_DRadioButtonEvents.OLEDragDrop`, including the by-reference `Effect` that carries
	/// the chosen drop effect back to the caller.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_OLEDragDropEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DRadioButtonEvents_OLEDragOverEventHandler([MarshalAs(UnmanagedType.Interface)] DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);

	/// <summary>
	/// Unlike the other control interfaces, this one declares a callable member besides `AboutBox`.
	/// </summary>
	[Guid("DBEB0398-39C1-424F-9D94-FCA6112260B9"), ComImport, TypeLibType((short)4112), InterfaceType((short)2)]
	public interface _DResizer
	{
		/// <summary>
		/// `Name` is marshaled as a `BSTR`. The call passes a name together with four integers for
		/// position and size, and the code gives no units for them.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(16)]
		void AddControl([MarshalAs(UnmanagedType.BStr)] string Name, int x, int y, int Width, int Height);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// Mixes stock mouse and double-click ids with custom ids 1 to 3 for scrolling and the wheel,
	/// and has no key or drag events.
	/// </summary>
	[Guid("5CCF5EAE-9731-436F-8D92-C949D200ADA1"), ComImport, TypeLibType((short)4096), InterfaceType((short)2)]
	public interface _DResizerEvents
	{
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-601)]
		void DblClick();

		/// <summary>
		/// Neither scroll event carries a position, so a handler has to get any scroll amount some
		/// other way.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void VScroll();

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		void HScroll();

		/// <summary>
		/// `zDelta` is a 16-bit value, and its sign gives the wheel direction.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
		void MouseWheel(short zDelta);
	}

	[ComVisible(false)]
	public delegate void _DResizerEvents_DblClickEventHandler();

	[ComVisible(false)]
	public delegate void _DResizerEvents_HScrollEventHandler();

	[ComVisible(false)]
	public delegate void _DResizerEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DResizerEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DResizerEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Takes a single `short` to match `MouseWheel` exactly. Widening it to `int` would break the
	/// signature match with the event.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DResizerEvents_MouseWheelEventHandler(short zDelta);

	[ComVisible(false)]
	public delegate void _DResizerEvents_VScrollEventHandler();

	/// <summary>
	/// The default member here is `_Value`, not `Value` as on the radio button and slider
	/// interfaces.
	/// </summary>
	[Guid("1712672C-EC4A-4D21-90B9-E63C79E049EB"), ComImport, DefaultMember("_Value"), TypeLibType((short)4112), InterfaceType((short)2)]
	public interface _DScrollBar
	{
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// Only two events are declared, both parameterless, so subscribers receive no value and no
	/// position with them.
	/// </summary>
	[Guid("00E032CB-FBBC-40DB-846D-05B2CE330888"), ComImport, TypeLibType((short)4096), InterfaceType((short)2)]
	public interface _DScrollBarEvents
	{
		/// <summary>
		/// Change is id 1 and Scroll is id 2 here, the reverse of the slider's ids. Sharing one id
		/// table between the two interfaces would cross the events.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void Change();

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		void Scroll();
	}

	[ComVisible(false)]
	public delegate void _DScrollBarEvents_ChangeEventHandler();

	[ComVisible(false)]
	public delegate void _DScrollBarEvents_ScrollEventHandler();

	/// <summary>
	/// Like `_DRadioButton`, it declares `Value` as the default member and only exposes `AboutBox`
	/// directly.
	/// </summary>
	[Guid("C6B66937-CF42-4D20-AA31-4A441110286D"), ComImport, DefaultMember("Value"), TypeLibType((short)4112), InterfaceType((short)2)]
	public interface _DSlider
	{
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-552)]
		void AboutBox();
	}

	/// <summary>
	/// Uses the stock mouse and click ids plus custom Scroll (1) and Change (2). It has no key or
	/// drag events.
	/// </summary>
	[Guid("14AD72F3-2797-45D9-B88D-A14E501CDB71"), ComImport, TypeLibType((short)4096), InterfaceType((short)2)]
	public interface _DSliderEvents
	{
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(-600)]
		void Click();

		/// <summary>
		/// Carries no arguments, so as with the scroll bar, a handler receives no value or position
		/// with the event.
		/// </summary>
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
		void Scroll();

		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
		void Change();
	}

	[ComVisible(false)]
	public delegate void _DSliderEvents_ChangeEventHandler();

	[ComVisible(false)]
	public delegate void _DSliderEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void _DSliderEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DSliderEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	[ComVisible(false)]
	public delegate void _DSliderEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Last of the slider delegates. Each slider event has exactly one matching delegate type, with
	/// the same parameters.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DSliderEvents_ScrollEventHandler();
}
