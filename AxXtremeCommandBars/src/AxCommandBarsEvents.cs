/*
 * Bridges the command bars COM event interface to .NET events on an AxCommandBars control.
 * AxCommandBarsEventMulticaster receives each callback, wraps its parameters in a new argument
 * object from the classes declared here (or a System.EventArgs when there are none), and passes it
 * to the matching Raise method on its parent. Callbacks that take ref parameters read the argument
 * object's fields back after raising, which is how handlers answer queries. Examples are border
 * widths, aligned-control rectangles, key codes, the active document id, notification handling and
 * drag data and effects. All other callbacks are one-way notifications whose argument changes are
 * discarded.
 */
namespace AxXtremeCommandBars
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Event arguments class for the OnExecute event.
	/// </summary>
	public class _DCommandBarsEvents_ExecuteEvent
	{
		/// <summary>
		/// Input only: Execute, Update, ControlSelected and ControlRButtonUp copy nothing back from
		/// their single-control argument objects.
		/// </summary>
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsEvents_ExecuteEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnUpdateEvent event.
	/// </summary>
	public class _DCommandBarsEvents_UpdateEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsEvents_UpdateEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnGetClientBordersWidth event.
	/// </summary>
	public class _DCommandBarsEvents_GetClientBordersWidthEvent
	{
		/// <summary>
		/// GetClientBordersWidth writes all four fields back into the caller's ref ints, so
		/// handlers set the borders by assigning them. For example, if the caller passes 0,0,0,0
		/// and a handler sets top to 30, the caller receives 0,30,0,0.
		/// </summary>
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DCommandBarsEvents_GetClientBordersWidthEvent(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	/// <summary>
	/// Event arguments class for the OnControlSelected event.
	/// </summary>
	public class _DCommandBarsEvents_ControlSelectedEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsEvents_ControlSelectedEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnInitCommandsPopup event.
	/// </summary>
	public class _DCommandBarsEvents_InitCommandsPopupEvent
	{
		public XtremeCommandBars.CommandBar commandBar;
		
		public _DCommandBarsEvents_InitCommandsPopupEvent(XtremeCommandBars.CommandBar commandBar)
		{
			this.commandBar = commandBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnResizeClient event.
	/// </summary>
	public class _DCommandBarsEvents_ResizeClientEvent
	{
		/// <summary>
		/// ResizeClient takes its rectangle by value, so unlike the classes before and after this
		/// one, edits made here are not returned.
		/// </summary>
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DCommandBarsEvents_ResizeClientEvent(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	/// <summary>
	/// Event arguments class for the OnRepositionAlignedControls event.
	/// </summary>
	public class _DCommandBarsEvents_RepositionAlignedControlsEvent
	{
		/// <summary>
		/// Round-tripped like the border widths: RepositionAlignedControls copies all four edges
		/// back after raising.
		/// </summary>
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DCommandBarsEvents_RepositionAlignedControlsEvent(int left, int top, int right, int bottom)
		{
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomization event.
	/// </summary>
	public class _DCommandBarsEvents_CustomizationEvent
	{
		/// <summary>
		/// Customization does not copy this field back, so reassigning it is not seen by the
		/// caller.
		/// </summary>
		public XtremeCommandBars.CustomizeOptions options;
		
		public _DCommandBarsEvents_CustomizationEvent(XtremeCommandBars.CustomizeOptions options)
		{
			this.options = options;
		}
	}

	/// <summary>
	/// Event arguments class for the OnToolBarVisibleChanged event.
	/// </summary>
	public class _DCommandBarsEvents_ToolBarVisibleChangedEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsEvents_ToolBarVisibleChangedEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnControlRButtonUp event.
	/// </summary>
	public class _DCommandBarsEvents_ControlRButtonUpEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsEvents_ControlRButtonUpEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCommandBarKeyDown event.
	/// </summary>
	public class _DCommandBarsEvents_CommandBarKeyDownEvent
	{
		/// <summary>
		/// keyCode is an int here, unlike the short keyCode of the backstage button events.
		/// CommandBarKeyDown copies it back, while commandBar and shift are discarded after
		/// raising.
		/// </summary>
		public XtremeCommandBars.CommandBar commandBar;
		public int keyCode;
		public short shift;
		
		public _DCommandBarsEvents_CommandBarKeyDownEvent(XtremeCommandBars.CommandBar commandBar, int keyCode, short shift)
		{
			this.commandBar = commandBar;
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Event arguments class for the OnToolBarContextMenu event.
	/// </summary>
	public class _DCommandBarsEvents_ToolBarContextMenuEvent
	{
		/// <summary>
		/// Both bars are input only; ToolBarContextMenu returns nothing through this object.
		/// </summary>
		public XtremeCommandBars.CommandBar toolBar;
		public XtremeCommandBars.CommandBar contextMenu;
		
		public _DCommandBarsEvents_ToolBarContextMenuEvent(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu)
		{
			this.toolBar = toolBar;
			this.contextMenu = contextMenu;
		}
	}

	/// <summary>
	/// Event arguments class for the OnTrackingModeChanged event.
	/// </summary>
	public class _DCommandBarsEvents_TrackingModeChangedEvent
	{
		public XtremeCommandBars.CommandBar commandBar;
		public bool mode;
		
		public _DCommandBarsEvents_TrackingModeChangedEvent(XtremeCommandBars.CommandBar commandBar, bool mode)
		{
			this.commandBar = commandBar;
			this.mode = mode;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomizationResetToolBar event.
	/// </summary>
	public class _DCommandBarsEvents_CustomizationResetToolBarEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsEvents_CustomizationResetToolBarEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomizationAddToolBar event.
	/// </summary>
	public class _DCommandBarsEvents_CustomizationAddToolBarEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsEvents_CustomizationAddToolBarEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomizationDeleteToolBar event.
	/// </summary>
	public class _DCommandBarsEvents_CustomizationDeleteToolBarEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsEvents_CustomizationDeleteToolBarEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnControlNotify event.
	/// </summary>
	public class _DCommandBarsEvents_ControlNotifyEvent
	{
		/// <summary>
		/// handled is typed as object so it can carry the caller's ref value as it is.
		/// ControlNotify copies only this field back, while code and notifyData are input only.
		/// </summary>
		public XtremeCommandBars.CommandBarControl control;
		public int code;
		public object notifyData;
		public object handled;
		
		public _DCommandBarsEvents_ControlNotifyEvent(XtremeCommandBars.CommandBarControl control, int code, object notifyData, object handled)
		{
			this.control = control;
			this.code = code;
			this.notifyData = notifyData;
			this.handled = handled;
		}
	}

	/// <summary>
	/// Event arguments class for the OnGetActiveDocumentID event.
	/// </summary>
	public class _DCommandBarsEvents_GetActiveDocumentIDEvent
	{
		/// <summary>
		/// GetActiveDocumentID returns this field through its ref id, so a handler answers the
		/// query by assigning it. If no handler assigns it, the caller gets back the id it passed
		/// in.
		/// </summary>
		public int id;
		
		public _DCommandBarsEvents_GetActiveDocumentIDEvent(int id)
		{
			this.id = id;
		}
	}

	/// <summary>
	/// Event arguments class for the OnOLEStartDrag event.
	/// </summary>
	public class _DCommandBarsEvents_OLEStartDragEvent
	{
		/// <summary>
		/// OLEStartDrag copies both fields back, so a handler may replace the data object itself as
		/// well as change allowedEffects.
		/// </summary>
		public XtremeCommandBars.DataObject data;
		public int allowedEffects;
		
		public _DCommandBarsEvents_OLEStartDragEvent(XtremeCommandBars.DataObject data, int allowedEffects)
		{
			this.data = data;
			this.allowedEffects = allowedEffects;
		}
	}

	/// <summary>
	/// Event arguments class for the OnOLECompleteDrag event.
	/// </summary>
	public class _DCommandBarsEvents_OLECompleteDragEvent
	{
		/// <summary>
		/// Copied back by OLECompleteDrag through its ref effect parameter.
		/// </summary>
		public int effect;
		
		public _DCommandBarsEvents_OLECompleteDragEvent(int effect)
		{
			this.effect = effect;
		}
	}

	/// <summary>
	/// Event arguments class for the OnMessageBarClosed event.
	/// </summary>
	public class _DCommandBarsEvents_MessageBarClosedEvent
	{
		public XtremeCommandBars.MessageBar messageBar;
		
		public _DCommandBarsEvents_MessageBarClosedEvent(XtremeCommandBars.MessageBar messageBar)
		{
			this.messageBar = messageBar;
		}
	}

	/// <summary>
	/// Typed handler signatures for the events raised by the multicaster. Each callback passes
	/// parent as the first argument of its Raise call.
	/// </summary>
	public delegate void _DCommandBarsEvents_ExecuteEventHandler(object sender, _DCommandBarsEvents_ExecuteEvent e);
	public delegate void _DCommandBarsEvents_UpdateEventHandler(object sender, _DCommandBarsEvents_UpdateEvent e);
	public delegate void _DCommandBarsEvents_GetClientBordersWidthEventHandler(object sender, _DCommandBarsEvents_GetClientBordersWidthEvent e);
	public delegate void _DCommandBarsEvents_ControlSelectedEventHandler(object sender, _DCommandBarsEvents_ControlSelectedEvent e);
	public delegate void _DCommandBarsEvents_InitCommandsPopupEventHandler(object sender, _DCommandBarsEvents_InitCommandsPopupEvent e);
	public delegate void _DCommandBarsEvents_ResizeClientEventHandler(object sender, _DCommandBarsEvents_ResizeClientEvent e);
	public delegate void _DCommandBarsEvents_RepositionAlignedControlsEventHandler(object sender, _DCommandBarsEvents_RepositionAlignedControlsEvent e);
	public delegate void _DCommandBarsEvents_CustomizationEventHandler(object sender, _DCommandBarsEvents_CustomizationEvent e);
	public delegate void _DCommandBarsEvents_ToolBarVisibleChangedEventHandler(object sender, _DCommandBarsEvents_ToolBarVisibleChangedEvent e);
	public delegate void _DCommandBarsEvents_ControlRButtonUpEventHandler(object sender, _DCommandBarsEvents_ControlRButtonUpEvent e);
	public delegate void _DCommandBarsEvents_CommandBarKeyDownEventHandler(object sender, _DCommandBarsEvents_CommandBarKeyDownEvent e);
	public delegate void _DCommandBarsEvents_ToolBarContextMenuEventHandler(object sender, _DCommandBarsEvents_ToolBarContextMenuEvent e);
	public delegate void _DCommandBarsEvents_TrackingModeChangedEventHandler(object sender, _DCommandBarsEvents_TrackingModeChangedEvent e);
	public delegate void _DCommandBarsEvents_CustomizationResetToolBarEventHandler(object sender, _DCommandBarsEvents_CustomizationResetToolBarEvent e);
	public delegate void _DCommandBarsEvents_CustomizationAddToolBarEventHandler(object sender, _DCommandBarsEvents_CustomizationAddToolBarEvent e);
	public delegate void _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler(object sender, _DCommandBarsEvents_CustomizationDeleteToolBarEvent e);
	public delegate void _DCommandBarsEvents_ControlNotifyEventHandler(object sender, _DCommandBarsEvents_ControlNotifyEvent e);
	public delegate void _DCommandBarsEvents_GetActiveDocumentIDEventHandler(object sender, _DCommandBarsEvents_GetActiveDocumentIDEvent e);
	public delegate void _DCommandBarsEvents_MessageBarClosedEventHandler(object sender, _DCommandBarsEvents_MessageBarClosedEvent e);
	public delegate void _DCommandBarsEvents_OLEStartDragEventHandler(object sender, _DCommandBarsEvents_OLEStartDragEvent e);
	public delegate void _DCommandBarsEvents_OLECompleteDragEventHandler(object sender, _DCommandBarsEvents_OLECompleteDragEvent e);

	/// <summary>
	/// This class implements a callback interface.
	/// There will be one instance of AxCommandBarsEventMulticaster for each AxCommandBars class.
	/// The AxCommandBarsEventMulticaster will be passed to the ActiveX control's CreateSink() method
	/// where it will be <see cref="AxHost.ConnectionPointCookie">wired up as a callback interface</see>.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCommandBarsEventMulticaster : XtremeCommandBars._DCommandBarsEvents
	{
		/// <summary>
		/// The owning control that every callback forwards to. A null parent makes the first
		/// callback throw a NullReferenceException.
		/// </summary>
		private AxCommandBars parent;
		
		public AxCommandBarsEventMulticaster(AxCommandBars parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Each callback builds a new argument object per call, so no state is shared between two
		/// notifications.
		/// </summary>
		public virtual void Execute(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsEvents_ExecuteEvent e = new _DCommandBarsEvents_ExecuteEvent(control);
			parent.RaiseOnExecute(parent, e);
		}
		
		public virtual void Update(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsEvents_UpdateEvent e = new _DCommandBarsEvents_UpdateEvent(control);
			parent.RaiseOnUpdateEvent(parent, e);
		}
		
		/// <summary>
		/// Resize, SpecialColorChanged, CustomizationDone and CustomizationResetAll carry no data
		/// and raise a fresh System.EventArgs.
		/// </summary>
		public virtual void Resize()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnResizeEvent(parent, e);
		}
		
		/// <summary>
		/// The four ref edges go in through the constructor and come back out after the Raise call.
		/// The write-back runs even when no handler changed anything, which simply returns the
		/// original values. If the Raise call throws, the write-back is skipped and the ref edges
		/// keep their incoming values.
		/// </summary>
		public virtual void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom)
		{
			_DCommandBarsEvents_GetClientBordersWidthEvent e = new _DCommandBarsEvents_GetClientBordersWidthEvent(left, top, right, bottom);
			parent.RaiseOnGetClientBordersWidth(parent, e);
			left = e.left;
			top = e.top;
			right = e.right;
			bottom = e.bottom;
		}
		
		public virtual void ControlSelected(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsEvents_ControlSelectedEvent e = new _DCommandBarsEvents_ControlSelectedEvent(control);
			parent.RaiseOnControlSelected(parent, e);
		}
		
		public virtual void InitCommandsPopup(XtremeCommandBars.CommandBar commandBar)
		{
			_DCommandBarsEvents_InitCommandsPopupEvent e = new _DCommandBarsEvents_InitCommandsPopupEvent(commandBar);
			parent.RaiseOnInitCommandsPopup(parent, e);
		}
		
		/// <summary>
		/// No write-back here, because the edges are passed by value.
		/// </summary>
		public virtual void ResizeClient(int left, int top, int right, int bottom)
		{
			_DCommandBarsEvents_ResizeClientEvent e = new _DCommandBarsEvents_ResizeClientEvent(left, top, right, bottom);
			parent.RaiseOnResizeClient(parent, e);
		}
		
		public virtual void SpecialColorChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSpecialColorChanged(parent, e);
		}
		
		/// <summary>
		/// Same round trip as GetClientBordersWidth: construct from the ref edges, raise, then
		/// assign every edge back from the event object.
		/// </summary>
		public virtual void RepositionAlignedControls(ref int left, ref int top, ref int right, ref int bottom)
		{
			_DCommandBarsEvents_RepositionAlignedControlsEvent e = new _DCommandBarsEvents_RepositionAlignedControlsEvent(left, top, right, bottom);
			parent.RaiseOnRepositionAlignedControls(parent, e);
			left = e.left;
			top = e.top;
			right = e.right;
			bottom = e.bottom;
		}
		
		public virtual void Customization(XtremeCommandBars.CustomizeOptions options)
		{
			_DCommandBarsEvents_CustomizationEvent e = new _DCommandBarsEvents_CustomizationEvent(options);
			parent.RaiseOnCustomization(parent, e);
		}
		
		public virtual void ToolBarVisibleChanged(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsEvents_ToolBarVisibleChangedEvent e = new _DCommandBarsEvents_ToolBarVisibleChangedEvent(toolBar);
			parent.RaiseOnToolBarVisibleChanged(parent, e);
		}
		
		public virtual void ControlRButtonUp(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsEvents_ControlRButtonUpEvent e = new _DCommandBarsEvents_ControlRButtonUpEvent(control);
			parent.RaiseOnControlRButtonUp(parent, e);
		}

		public virtual void CustomizationDone()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCustomizationDone(parent, e);
		}

		/// <summary>
		/// Only keyCode is written back; commandBar and shift only inform handlers.
		/// </summary>
		public virtual void CommandBarKeyDown(XtremeCommandBars.CommandBar commandBar, ref int keyCode, short shift)
		{
			_DCommandBarsEvents_CommandBarKeyDownEvent e = new _DCommandBarsEvents_CommandBarKeyDownEvent(commandBar, keyCode, shift);
			parent.RaiseOnCommandBarKeyDown(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void ToolBarContextMenu(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu)
		{
			_DCommandBarsEvents_ToolBarContextMenuEvent e = new _DCommandBarsEvents_ToolBarContextMenuEvent(toolBar, contextMenu);
			parent.RaiseOnToolBarContextMenu(parent, e);
		}
		
		public virtual void TrackingModeChanged(XtremeCommandBars.CommandBar commandBar, bool mode)
		{
			_DCommandBarsEvents_TrackingModeChangedEvent e = new _DCommandBarsEvents_TrackingModeChangedEvent(commandBar, mode);
			parent.RaiseOnTrackingModeChanged(parent, e);
		}

		public virtual void CustomizationResetToolBar(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsEvents_CustomizationResetToolBarEvent e = new _DCommandBarsEvents_CustomizationResetToolBarEvent(toolBar);
			parent.RaiseOnCustomizationResetToolBar(parent, e);
		}
		
		public virtual void CustomizationAddToolBar(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsEvents_CustomizationAddToolBarEvent e = new _DCommandBarsEvents_CustomizationAddToolBarEvent(toolBar);
			parent.RaiseOnCustomizationAddToolBar(parent, e);
		}

		public virtual void CustomizationDeleteToolBar(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsEvents_CustomizationDeleteToolBarEvent e = new _DCommandBarsEvents_CustomizationDeleteToolBarEvent(toolBar);
			parent.RaiseOnCustomizationDeleteToolBar(parent, e);
		}
		
		/// <summary>
		/// The incoming handled value is stored in the event object. Whatever e.handled refers to
		/// after raising replaces the caller's value, including null if a handler sets it to null.
		/// </summary>
		public virtual void ControlNotify(XtremeCommandBars.CommandBarControl control, int code, object notifyData, ref object handled)
		{
			_DCommandBarsEvents_ControlNotifyEvent e = new _DCommandBarsEvents_ControlNotifyEvent(control, code, notifyData, handled);
			parent.RaiseOnControlNotify(parent, e);
			handled = e.handled;
		}

		/// <summary>
		/// The id is read back after raising, so the last handler to assign e.id decides the
		/// caller's value.
		/// </summary>
		public virtual void GetActiveDocumentID(ref int id)
		{
			_DCommandBarsEvents_GetActiveDocumentIDEvent e = new _DCommandBarsEvents_GetActiveDocumentIDEvent(id);
			parent.RaiseOnGetActiveDocumentID(parent, e);
			id = e.id;
		}
		
		public virtual void CustomizationResetAll()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCustomizationResetAll(parent, e);
		}
		
		/// <summary>
		/// data is assigned back before allowedEffects. If a handler sets e.data to null, the
		/// caller's data becomes null.
		/// </summary>
		public virtual void OLEStartDrag(ref XtremeCommandBars.DataObject data, ref int allowedEffects)
		{
			_DCommandBarsEvents_OLEStartDragEvent e = new _DCommandBarsEvents_OLEStartDragEvent(data, allowedEffects);
			parent.RaiseOnOLEStartDrag(parent, e);
			data = e.data;
			allowedEffects = e.allowedEffects;
		}
		
		/// <summary>
		/// A single ref value makes the usual round trip: construct, raise, then copy e.effect
		/// back.
		/// </summary>
		public virtual void OLECompleteDrag(ref int effect)
		{
			_DCommandBarsEvents_OLECompleteDragEvent e = new _DCommandBarsEvents_OLECompleteDragEvent(effect);
			parent.RaiseOnOLECompleteDrag(parent, e);
			effect = e.effect;
		}

		/// <summary>
		/// A pure notification: nothing flows back to the caller from this event.
		/// </summary>
		public virtual void MessageBarClosed(XtremeCommandBars.MessageBar messageBar)
		{
			_DCommandBarsEvents_MessageBarClosedEvent e = new _DCommandBarsEvents_MessageBarClosedEvent(messageBar);
			parent.RaiseOnMessageBarClosed(parent, e);
		}
	}
}
