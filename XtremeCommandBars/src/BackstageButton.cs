/*
 * Declares the managed view of a COM button control: _DBackstageButton holds its properties and
 * the AboutBox method, _DBackstageButtonEvents lists the events the control raises, and the
 * delegate types repeat the parameter lists of most of those events so .NET handlers can be
 * attached. Both interfaces are IDispatch only, so every call and event is routed through Invoke
 * by its DispId number, not by member order or name. The negative DispIds are the standard OLE
 * ones for stock properties and events, and 0 marks the default value member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;

namespace XtremeCommandBars
	{
	/// <summary>
	/// ComImport means no implementation lives here; the runtime binds this interface to the COM
	/// object's IDispatch, and FHidden keeps it out of type browsers. Changing a DispId or the Guid
	/// would send calls to a different member or to none, even though the code still compiles.
	/// </summary>
	[ComImport,
	DefaultMember("Value"),
	Guid("56737751-7F27-46D2-91A1-0442FD6DA0DD"),
	InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
	TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _DBackstageButton
		{
		/// <summary>
		/// -552 is the standard AboutBox DISPID.
		/// </summary>
		[DispId(-552)]
		void AboutBox();
		/// <summary>
		/// -501 is the stock BackColor DISPID; the uint holds an OLE color as 32 unsigned bits, and
		/// ForeColor below uses the same form.
		/// </summary>
		[DispId(-501)]
		uint BackColor { get; set; }
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which matches DefaultMember("Value") on the interface, so a
		/// late-bound read or write of the object itself maps to this property.
		/// </summary>
		[DispId(0)]
		bool Value { get; set; }
		[DispId(-518)]
		string Caption { get; set; }
		[DispId(-512)]
		stdole.StdFont Font { get; set; }
		[DispId(-514)]
		bool Enabled { get; set; }
		[DispId(-513)]
		uint ForeColor { get; set; }
		[DispId(-515)]
		int hWnd { get; set; }
		[DispId(-611)]
		bool RightToLeft { get; set; }
		[DispId(1745027088)]
		bool Default { get; set; }
		[DispId(4)]
		bool FlatStyle { get; set; }
		[DispId(6)]
		XTPBackstageButtonControlAppearanceStyle Appearance { get; set; }
		[DispId(7)]
		AlignmentStyle TextAlignment { get; set; }
		[DispId(8)]
		bool MultiLine { get; set; }
		[DispId(10)]
		bool Checked { get; set; }
		[DispId(13)]
		ImageManagerIcon Icon { get; set; }
		[DispId(20)]
		AlignmentStyle ImageAlignment { get; set; }
		[DispId(21)]
		TextImageRelationStyle TextImageRelation { get; set; }
		[DispId(22)]
		int ImageGap { get; set; }
		[DispId(23)]
		int BorderGap { get; set; }
		[DispId(24)]
		PushButtonStyle Style { get; set; }
		[DispId(30)]
		bool EnableMarkup { get; set; }
		/// <summary>
		/// Get-only, so the markup context object can be read but not replaced through this
		/// interface; ToolTipContext below follows the same rule.
		/// </summary>
		[DispId(40)]
		MarkupContext MarkupContext { get; }
		[DispId(52)]
		OLEDropConstants OLEDropMode { get; set; }
		[DispId(70)]
		string ControlToolTip { get; set; }
		[DispId(71)]
		ToolTipContext ToolTipContext { get; }
		[DispId(78)]
		bool ShowShadow { get; set; }
		[DispId(79)]
		bool TabStyle { get; set; }
		}

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ ComVisible( false ) ]
	public delegate void _DBackstageButtonEvents_ClickEventHandler();

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ ComVisible( false ) ]
	public delegate void _DBackstageButtonEvents_DropDownEventHandler();

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBackstageButtonEvents_KeyDownEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBackstageButtonEvents_KeyPressEventHandler(ref short KeyAscii);

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBackstageButtonEvents_KeyUpEventHandler(ref short KeyCode, short Shift);

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBackstageButtonEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBackstageButtonEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// _DBackstageButtonEvents
	/// </summary>
	[ComVisible(false)]
	public delegate void _DBackstageButtonEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

	/// <summary>
	/// Describes the events as dispatch methods that the control invokes on an attached sink,
	/// matched by DispId, so a sink has to keep these exact DispIds.
	/// </summary>
	[ComImport, Guid("5677BE9B-8784-4B18-976D-F889C1F8B1E9"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DBackstageButtonEvents
	{
		/// <summary>
		/// -600 and -602 to -607 are the stock OLE DISPIDs for Click, KeyDown, KeyPress, KeyUp,
		/// MouseDown, MouseMove and MouseUp.
		/// </summary>
		[DispId(-600)]
		void Click();
		/// <summary>
		/// x and y are marked as pixel coordinates by ComAliasName.
		/// </summary>
		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		/// <summary>
		/// KeyCode is passed by reference, so a handler's change to it goes back to the control
		/// after the event returns.
		/// </summary>
		[DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);
		/// <summary>
		/// KeyAscii is also passed by reference, so a changed value goes back to the control after
		/// the handler runs.
		/// </summary>
		[DispId(-603)]
		void KeyPress(ref short KeyAscii);
		[DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);
		[DispId(1)]
		void DropDown();
		/// <summary>
		/// Effect is passed by reference, so the handler can report the drop effect it accepts back
		/// to the control; the trailing state argument appears only on drag-over, not on drop.
		/// </summary>
		[DispId(300)]
		void OLEDragOver([MarshalAs(UnmanagedType.Interface)] XtremeCommandBars.DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, short state);
		[DispId(301)]
		void OLEDragDrop([MarshalAs(UnmanagedType.Interface)] XtremeCommandBars.DataObject Data, ref int Effect, short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	}
}
