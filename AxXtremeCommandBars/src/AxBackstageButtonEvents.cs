/*
 * Turns the COM event callbacks of a backstage button into .NET events on its AxBackstageButton
 * owner. AxBackstageButtonEventMulticaster implements the _DBackstageButtonEvents interface. Each
 * callback packs its arguments into one of the argument classes declared here, or into a new
 * System.EventArgs when there are none, and then calls the matching Raise method on the parent it
 * was built with. For callbacks with ref parameters, the argument object also carries values back.
 * After the Raise call returns, its fields are copied into the ref arguments, so handlers can
 * change keyCode, keyAscii or effect as the caller sees them.
 */
namespace AxXtremeCommandBars
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Event arguments class for the OnMouseDown event.
	/// </summary>
	public class _DBackstageButtonEvents_MouseDownEvent
	{
		/// <summary>
		/// Input only: MouseDown has no ref parameters, so changes a handler makes to these fields
		/// never reach the caller. The move and up classes below behave the same way.
		/// </summary>
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DBackstageButtonEvents_MouseDownEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Event arguments class for the OnMouseMove event.
	/// </summary>
	public class _DBackstageButtonEvents_MouseMoveEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DBackstageButtonEvents_MouseMoveEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Event arguments class for the OnMouseUp event.
	/// </summary>
	public class _DBackstageButtonEvents_MouseUpEvent
	{
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DBackstageButtonEvents_MouseUpEvent(short button, short shift, int x, int y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Event arguments class for the OnKeyDown event.
	/// </summary>
	public class _DBackstageButtonEvents_KeyDownEvent
	{
		/// <summary>
		/// KeyDown copies keyCode back into the caller's ref argument after raising, so a handler
		/// may overwrite it. shift is not copied back, so changing it has no effect.
		/// </summary>
		public short keyCode;
		public short shift;
		
		public _DBackstageButtonEvents_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Event arguments class for the OnKeyPress event.
	/// </summary>
	public class _DBackstageButtonEvents_KeyPressEvent
	{
		/// <summary>
		/// KeyPress returns whatever value this field holds after raising. For example, if a caller
		/// passes 65 and a handler sets the field to 0, the caller's variable becomes 0.
		/// </summary>
		public short keyAscii;
		
		public _DBackstageButtonEvents_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	/// <summary>
	/// Event arguments class for the OnKeyUp event.
	/// </summary>
	public class _DBackstageButtonEvents_KeyUpEvent
	{
		/// <summary>
		/// Round-tripped by KeyUp in the same way as KeyDown: keyCode is copied back, shift is not.
		/// </summary>
		public short keyCode;
		public short shift;
		
		public _DBackstageButtonEvents_KeyUpEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Event arguments class for the OnOLEDragOver event.
	/// </summary>
	public class _DBackstageButtonEvents_OLEDragOverEvent
	{
		/// <summary>
		/// Of these fields, only effect is written back to the caller, by OLEDragOver. Reassigning
		/// data, the coordinates or state is discarded.
		/// </summary>
		public XtremeCommandBars.DataObject data;
		public int effect;
		public short button;
		public short shift;
		public int x;
		public int y;
		public short state;
		
		public _DBackstageButtonEvents_OLEDragOverEvent(XtremeCommandBars.DataObject data, int effect, short button, short shift, int x, int y, short state)
		{
			this.data = data;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
			this.state = state;
		}
	}

	/// <summary>
	/// Event arguments class for the OnOLEDragDrop event.
	/// </summary>
	public class _DBackstageButtonEvents_OLEDragDropEvent
	{
		/// <summary>
		/// As with drag-over, OLEDragDrop copies only effect back to the caller.
		/// </summary>
		public XtremeCommandBars.DataObject data;
		public int effect;
		public short button;
		public short shift;
		public int x;
		public int y;
		
		public _DBackstageButtonEvents_OLEDragDropEvent(XtremeCommandBars.DataObject data, int effect, short button, short shift, int x, int y)
		{
			this.data = data;
			this.effect = effect;
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Typed handler signatures for the events below. Each callback passes parent as the first
	/// argument of its Raise call.
	/// </summary>
	public delegate void _DBackstageButtonEvents_MouseDownEventHandler(object sender, _DBackstageButtonEvents_MouseDownEvent e);
	public delegate void _DBackstageButtonEvents_MouseMoveEventHandler(object sender, _DBackstageButtonEvents_MouseMoveEvent e);
	public delegate void _DBackstageButtonEvents_MouseUpEventHandler(object sender, _DBackstageButtonEvents_MouseUpEvent e);
	public delegate void _DBackstageButtonEvents_KeyDownEventHandler(object sender, _DBackstageButtonEvents_KeyDownEvent e);
	public delegate void _DBackstageButtonEvents_KeyPressEventHandler(object sender, _DBackstageButtonEvents_KeyPressEvent e);
	public delegate void _DBackstageButtonEvents_KeyUpEventHandler(object sender, _DBackstageButtonEvents_KeyUpEvent e);
	public delegate void _DBackstageButtonEvents_OLEDragOverEventHandler(object sender, _DBackstageButtonEvents_OLEDragOverEvent e);
	public delegate void _DBackstageButtonEvents_OLEDragDropEventHandler(object sender, _DBackstageButtonEvents_OLEDragDropEvent e);

	/// <summary>
	/// This class implements a callback interface.
	/// There will be one instance of AxBackstageButtonEventMulticaster for each AxBackstageButton class.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxBackstageButtonEventMulticaster : XtremeCommandBars._DBackstageButtonEvents
	{
		/// <summary>
		/// The owning control, which every callback forwards to. If it is null when a callback
		/// arrives, the callback throws a NullReferenceException.
		/// </summary>
		private AxBackstageButton parent;
		
		public AxBackstageButtonEventMulticaster(AxBackstageButton parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Click carries no data, so a fresh System.EventArgs is raised; DropDown does the same.
		/// </summary>
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
		
		public virtual void DropDown()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnDropDown(parent, e);
		}
		
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DBackstageButtonEvents_MouseDownEvent e = new _DBackstageButtonEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
		
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DBackstageButtonEvents_MouseMoveEvent e = new _DBackstageButtonEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
		
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DBackstageButtonEvents_MouseUpEvent e = new _DBackstageButtonEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
		
		/// <summary>
		/// The order is required: the event object is built from the incoming keyCode, raised, then
		/// read back. The caller ends up with the last value any handler stored. If the Raise call
		/// throws, the write-back is skipped and keyCode keeps its incoming value.
		/// </summary>
		public virtual void KeyDown(ref short keyCode, short shift)
		{
			_DBackstageButtonEvents_KeyDownEvent e = new _DBackstageButtonEvents_KeyDownEvent(keyCode, shift);
			parent.RaiseOnKeyDownEvent(parent, e);
			keyCode = e.keyCode;
		}
		
		/// <summary>
		/// Same build, raise and read-back sequence as KeyDown, applied to the single keyAscii
		/// value.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DBackstageButtonEvents_KeyPressEvent e = new _DBackstageButtonEvents_KeyPressEvent(keyAscii);
			parent.RaiseOnKeyPressEvent(parent, e);
			keyAscii = e.keyAscii;
		}
		
		public virtual void KeyUp(ref short keyCode, short shift)
		{
			_DBackstageButtonEvents_KeyUpEvent e = new _DBackstageButtonEvents_KeyUpEvent(keyCode, shift);
			parent.RaiseOnKeyUpEvent(parent, e);
			keyCode = e.keyCode;
		}
		
		/// <summary>
		/// The effect makes the same round trip: after RaiseOnOLEDragOver returns, the caller sees
		/// whatever effect a handler left in e.effect.
		/// </summary>
		public virtual void OLEDragOver(XtremeCommandBars.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
		{
			_DBackstageButtonEvents_OLEDragOverEvent e = new _DBackstageButtonEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
			parent.RaiseOnOLEDragOver(parent, e);
			effect = e.effect;
		}
		
		public virtual void OLEDragDrop(XtremeCommandBars.DataObject data, ref int effect, short button, short shift, int x, int y)
		{
			_DBackstageButtonEvents_OLEDragDropEvent e = new _DBackstageButtonEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
			parent.RaiseOnOLEDragDrop(parent, e);
			effect = e.effect;
		}
	}
}
