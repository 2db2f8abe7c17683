/*
 * Bridges three ActiveX controls from the XtremeCommandBars library into Windows Forms through
 * AxHost. Each wrapper class stores the control's dispatch interface in its ocx field when AxHost
 * calls AttachInterfaces. Its properties and methods then pass straight through to that interface,
 * throwing InvalidActiveXStateException while ocx is still null. CreateSink pairs the wrapper with
 * a multicaster object and registers it as the COM event sink through a ConnectionPointCookie,
 * which DetachSink later disconnects. When the control fires an event, the multicaster packs the
 * arguments into an event-argument object and calls the wrapper's internal RaiseOn method. For
 * by-reference parameters it then copies the handlers' values back, so they return to the control.
 */
using System.Windows.Forms;
namespace AxXtremeCommandBars
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
	using XtremeCommandBars;
    
	/// <summary>
	/// This class implements a callback interface.
	/// There will be one instance of AxCommandBarsFrameEventMulticaster for each AxCommandBarsFrame class.
	/// The AxCommandBarsFrameEventMulticaster will be passed to the ActiveX control's CreateSink() method
	/// where it will be <see cref="AxHost.ConnectionPointCookie">wired up as a callback interface</see>.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCommandBarsFrameEventMulticaster : _DCommandBarsFrameEvents
	{
		/// <summary>
		/// The wrapper whose RaiseOn methods receive every callback below; it is set once in the
		/// constructor and never reassigned.
		/// </summary>
		private AxCommandBarsFrame parent;
		
		public AxCommandBarsFrameEventMulticaster(AxCommandBarsFrame parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Handlers run synchronously inside this call, so the control does not get control back
		/// until all subscribed handlers have returned.
		/// </summary>
		public virtual void Execute(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsFrameEvents_ExecuteEvent e = new _DCommandBarsFrameEvents_ExecuteEvent(control);
			parent.RaiseOnExecute(parent, e);
		}
		
		public virtual void Update(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsFrameEvents_UpdateEvent e = new _DCommandBarsFrameEvents_UpdateEvent(control);
			parent.RaiseOnUpdateEvent(parent, e);
		}
		
		public virtual void Resize()
		{
			// A new EventArgs is built on each call, so handlers get only the notification itself
			// and no data.
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnResizeEvent(parent, e);
		}
		
		/// <summary>
		/// In-out callback: the four values go into the event object, handlers may overwrite any of
		/// them, and the fields are then copied back into the ref parameters. For example, the
		/// control passes 0,0,0,0 and a handler sets e.top to 20. The control then receives top =
		/// 20, with the other three still 0.
		/// </summary>
		public virtual void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom)
		{
			_DCommandBarsFrameEvents_GetClientBordersWidthEvent e = new _DCommandBarsFrameEvents_GetClientBordersWidthEvent(left, top, right, bottom);
			parent.RaiseOnGetClientBordersWidth(parent, e);
			// The copy-back must come after the raise call; reading the fields earlier would just
			// hand the control its own inputs.
			left = e.left;
			top = e.top;
			right = e.right;
			bottom = e.bottom;
		}
		
		public virtual void ControlSelected(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsFrameEvents_ControlSelectedEvent e = new _DCommandBarsFrameEvents_ControlSelectedEvent(control);
			parent.RaiseOnControlSelected(parent, e);
		}
		
		public virtual void InitCommandsPopup(XtremeCommandBars.CommandBar commandBar)
		{
			_DCommandBarsFrameEvents_InitCommandsPopupEvent e = new _DCommandBarsFrameEvents_InitCommandsPopupEvent(commandBar);
			parent.RaiseOnInitCommandsPopup(parent, e);
		}
		
		/// <summary>
		/// Unlike the border and reposition callbacks, these parameters are by value, so anything
		/// handlers write into the event object never reaches the control.
		/// </summary>
		public virtual void ResizeClient(int left, int top, int right, int bottom)
		{
			_DCommandBarsFrameEvents_ResizeClientEvent e = new _DCommandBarsFrameEvents_ResizeClientEvent(left, top, right, bottom);
			parent.RaiseOnResizeClient(parent, e);
		}
		
		public virtual void SpecialColorChanged()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnSpecialColorChanged(parent, e);
		}
		
		/// <summary>
		/// Same copy-back as GetClientBordersWidth: whatever rectangle the handlers leave in the
		/// event object is what the control receives.
		/// </summary>
		public virtual void RepositionAlignedControls(ref int left, ref int top, ref int right, ref int bottom)
		{
			_DCommandBarsFrameEvents_RepositionAlignedControlsEvent e = new _DCommandBarsFrameEvents_RepositionAlignedControlsEvent(left, top, right, bottom);
			parent.RaiseOnRepositionAlignedControls(parent, e);
			left = e.left;
			top = e.top;
			right = e.right;
			bottom = e.bottom;
		}
		
		public virtual void Customization(XtremeCommandBars.CustomizeOptions options)
		{
			_DCommandBarsFrameEvents_CustomizationEvent e = new _DCommandBarsFrameEvents_CustomizationEvent(options);
			parent.RaiseOnCustomization(parent, e);
		}
		
		public virtual void ToolBarVisibleChanged(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsFrameEvents_ToolBarVisibleChangedEvent e = new _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent(toolBar);
			parent.RaiseOnToolBarVisibleChanged(parent, e);
		}
		
		public virtual void ControlRButtonUp(XtremeCommandBars.CommandBarControl control)
		{
			_DCommandBarsFrameEvents_ControlRButtonUpEvent e = new _DCommandBarsFrameEvents_ControlRButtonUpEvent(control);
			parent.RaiseOnControlRButtonUp(parent, e);
		}

		public virtual void CustomizationDone()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCustomizationDone(parent, e);
		}

		/// <summary>
		/// Only keyCode is by reference and copied back, so a handler can replace the key the
		/// control goes on to process; changes to commandBar or shift are discarded.
		/// </summary>
		public virtual void CommandBarKeyDown(XtremeCommandBars.CommandBar commandBar, ref int keyCode, short shift)
		{
			_DCommandBarsFrameEvents_CommandBarKeyDownEvent e = new _DCommandBarsFrameEvents_CommandBarKeyDownEvent(commandBar, keyCode, shift);
			parent.RaiseOnCommandBarKeyDown(parent, e);
			keyCode = e.keyCode;
		}

		public virtual void ToolBarContextMenu(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu)
		{
			_DCommandBarsFrameEvents_ToolBarContextMenuEvent e = new _DCommandBarsFrameEvents_ToolBarContextMenuEvent(toolBar, contextMenu);
			parent.RaiseOnToolBarContextMenu(parent, e);
		}
		
		public virtual void TrackingModeChanged(XtremeCommandBars.CommandBar commandBar, bool mode)
		{
			_DCommandBarsFrameEvents_TrackingModeChangedEvent e = new _DCommandBarsFrameEvents_TrackingModeChangedEvent(commandBar, mode);
			parent.RaiseOnTrackingModeChanged(parent, e);
		}

		public virtual void CustomizationResetToolBar(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsFrameEvents_CustomizationResetToolBarEvent e = new _DCommandBarsFrameEvents_CustomizationResetToolBarEvent(toolBar);
			parent.RaiseOnCustomizationResetToolBar(parent, e);
		}
		
		public virtual void CustomizationAddToolBar(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsFrameEvents_CustomizationAddToolBarEvent e = new _DCommandBarsFrameEvents_CustomizationAddToolBarEvent(toolBar);
			parent.RaiseOnCustomizationAddToolBar(parent, e);
		}

		public virtual void CustomizationDeleteToolBar(XtremeCommandBars.CommandBar toolBar)
		{
			_DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent e = new _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent(toolBar);
			parent.RaiseOnCustomizationDeleteToolBar(parent, e);
		}
		
		/// <summary>
		/// handled travels as an object, and whatever a handler assigns to e.handled, including
		/// null, is returned to the control as is. The code and notifyData values are input only.
		/// </summary>
		public virtual void ControlNotify(XtremeCommandBars.CommandBarControl control, int code, object notifyData, ref object handled)
		{
			_DCommandBarsFrameEvents_ControlNotifyEvent e = new _DCommandBarsFrameEvents_ControlNotifyEvent(control, code, notifyData, handled);
			parent.RaiseOnControlNotify(parent, e);
			handled = e.handled;
		}

		/// <summary>
		/// The event object starts with the id the control passed in, so if no handler changes
		/// e.id, the control gets its original value back.
		/// </summary>
		public virtual void GetActiveDocumentID(ref int id)
		{
			_DCommandBarsFrameEvents_GetActiveDocumentIDEvent e = new _DCommandBarsFrameEvents_GetActiveDocumentIDEvent(id);
			parent.RaiseOnGetActiveDocumentID(parent, e);
			id = e.id;
		}
		
		public virtual void CustomizationResetAll()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCustomizationResetAll(parent, e);
		}
		
		/// <summary>
		/// Both data and allowedEffects are copied back. This lets a handler swap in a different
		/// data object or narrow the allowed drop effects before the drag starts.
		/// </summary>
		public virtual void OLEStartDrag(ref XtremeCommandBars.DataObject data, ref int allowedEffects)
		{
			_DCommandBarsFrameEvents_OLEStartDragEvent e = new _DCommandBarsFrameEvents_OLEStartDragEvent(data, allowedEffects);
			parent.RaiseOnOLEStartDrag(parent, e);
			data = e.data;
			allowedEffects = e.allowedEffects;
		}
		
		/// <summary>
		/// effect returns to the control as the handlers left it, or unchanged when there are no
		/// handlers.
		/// </summary>
		public virtual void OLECompleteDrag(ref int effect)
		{
			_DCommandBarsFrameEvents_OLECompleteDragEvent e = new _DCommandBarsFrameEvents_OLECompleteDragEvent(effect);
			parent.RaiseOnOLECompleteDrag(parent, e);
			effect = e.effect;
		}
	}

	/// <summary>
	/// This class implements a callback interface.
	/// There will be one instance of AxImageManagerEventMulticaster for each AxImageManager class.
	/// The AxImageManagerEventMulticaster will be passed to the ActiveX control's CreateSink() method
	/// where it will be <see cref="AxHost.ConnectionPointCookie">wired up as a callback interface</see>.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxImageManagerEventMulticaster : _DImageManagerEvents
	{
		/// <summary>
		/// Held only as a back reference; no method of this class forwards anything to it.
		/// </summary>
		private AxImageManager parent;
		
		public AxImageManagerEventMulticaster(AxImageManager parent)
		{
			this.parent = parent;
		}
		
	}

	/// <summary>
	/// Wrapper for ActiveX control hosting <see cref="XtremeCommandBars.ImageManager"/>.
	/// </summary>
	[
		DesignTimeVisible(true),
		AxHost.ClsidAttribute("{12cc034a-f0b0-4388-82ae-cafbb5284c48}")
	]
	public class AxImageManager : AxHost
	{
	    /// <summary>
	    /// Null until AttachInterfaces succeeds; every property and method below checks it first.
	    /// </summary>
	    private XtremeCommandBars._DImageManager ocx;
		
		/// <summary>
		/// Kept in fields so the sink object stays referenced while connected and DetachSink can
		/// reach the cookie to disconnect it.
		/// </summary>
		private AxImageManagerEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

	    /// <summary>
	    /// The string given to the base constructor is the same class ID as in the ClsidAttribute.
	    /// Registering AboutBox as the about-box delegate lets AxHost show the control's own about
	    /// box.
	    /// </summary>
	    public AxImageManager() : base("12cc034a-f0b0-4388-82ae-cafbb5284c48")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		
	    [
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(1)
		]
		public virtual XtremeCommandBars.ImageManagerIcons Icons
		{
			get
			{
				// Thrown instead of a NullReferenceException so callers learn the control is not
				// attached yet; the ActiveXInvokeKind records whether a get, a set or a method
				// call was attempted.
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Icons;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Icons = value;
			}
		}

		public virtual bool IsAlphaIconsSupported()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("IsAlphaIconsSupported", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool ret_val__ = ocx.IsAlphaIconsSupported();
			return ret_val__;
		}

		public virtual void AboutBox()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		/// <summary>
		/// Any exception is swallowed. If building the cookie throws, the wrapper goes on working
		/// but no event callbacks are connected.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxImageManagerEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DImageManagerEvents));
			} 
			catch (Exception) 
			{
			}
		}
		
		/// <summary>
		/// If CreateSink never assigned cookie, this call throws and the exception is swallowed as
		/// well, so detaching never raises an error to AxHost.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			} 
			catch (Exception) 
			{
			}
		}
		
		/// <summary>
		/// A failing GetOcx call or cast leaves ocx null, after which each property and method
		/// throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (XtremeCommandBars._DImageManager)GetOcx();
			} 
			catch (Exception) 
			{
			}
		}

	}

	/// <summary>
	/// This class implements a callback interface.
	/// There will be one instance of AxPrintPreviewEventMulticaster for each AxPrintPreview class.
	/// The AxPrintPreviewEventMulticaster will be passed to the ActiveX control's CreateSink() method
	/// where it will be <see cref="AxHost.ConnectionPointCookie">wired up as a callback interface</see>.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxPrintPreviewEventMulticaster : _DPrintPreviewEvents
	{
		private AxPrintPreview parent;
		
		public AxPrintPreviewEventMulticaster(AxPrintPreview parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Parameterless notifications still build an EventArgs object so that the standard
		/// EventHandler signature can be used.
		/// </summary>
		public virtual void CloseClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnCloseClick(parent, e);
		}
		
		public virtual void PrintClick()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnPrintClick(parent, e);
		}
	}

	/// <summary>
	/// Wrapper for ActiveX control hosting <see cref="XtremeCommandBars.PrintPreview"/>.
	/// </summary>
	[
		DesignTimeVisible(true),
		DefaultEvent("CloseClick"),
		AxHost.ClsidAttribute("{6665e7cc-f3b1-4613-aecf-43047e2508c1}")
	]
	public class AxPrintPreview : AxHost
	{
	    private XtremeCommandBars._DPrintPreview ocx;
		
		private AxPrintPreviewEventMulticaster eventMulticaster;
		private AxHost.ConnectionPointCookie cookie;

	    /// <summary>
	    /// Same creation pattern as AxImageManager, with this control's class ID and about-box
	    /// delegate.
	    /// </summary>
	    public AxPrintPreview() : base("6665e7cc-f3b1-4613-aecf-43047e2508c1")
		{
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

	    [
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(2)
		]
		public virtual XtremeCommandBars.IPrintView PrintView
		{
			// Browsable(false) and hidden serialization keep this object reference out of the
			// property grid and out of designer-generated code.
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintView", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintView;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintView", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintView = value;
			}
		}

	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(1)
		]
		public virtual string Title
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Title", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Title;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Title", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Title = value;
			}
		}

	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(3)
		]
		public virtual XtremeCommandBars.XTPVisualTheme VisualTheme
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.VisualTheme;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.VisualTheme = value;
			}
		}

	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(4)
		]
		public virtual int ZoomState
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ZoomState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ZoomState;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ZoomState", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ZoomState = value;
			}
		}

	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(5)
		]
		public virtual System.Boolean ToolBarVisible
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ToolBarVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ToolBarVisible;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ToolBarVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ToolBarVisible = value;
			}
		}

	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(10)
		]
		public virtual XtremeCommandBars.XTPPrintOrientation Orientation
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Orientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Orientation;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Orientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Orientation = value;
			}
		}

	    /// <summary>
	    /// DispId -501 is the standard OLE BackColor dispatch ID, and the UInt32 alias marks the
	    /// value as an OLE_COLOR on the COM side.
	    /// </summary>
	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-501),
			ComAliasName("System.UInt32"),
			Browsable(true)
		]
		public override System.Drawing.Color BackColor
		{
			get
			{
				// Unlike the other properties, this one never throws: before ocx exists, or while
				// PropsValid is false, it falls back to the color stored by the base control.
				if ((ocx != null) && this.PropsValid()) 
				{
					return GetColorFromOleColor(ocx.BackColor);
				}
				return base.BackColor;
			}
			set
			{
				// The value is stored in the base first so the getter still has it while ocx is
				// null; the converted OLE color is written to the control only when ocx already
				// exists.
				base.BackColor = value;
				if (ocx != null) 
				{
					ocx.BackColor = GetOleColorFromColor(value);
				}
			}
		}

	    [
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(12)
		]
		public virtual System.Boolean ShowBorder
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ShowBorder;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ShowBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ShowBorder = value;
			}
		}

	    /// <summary>
	    /// Read-only: there is no setter, so the toolbar object can be obtained from the control
	    /// but not replaced.
	    /// </summary>
	    [
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(9)
		]
		public virtual XtremeCommandBars.CommandBar ToolBar
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ToolBar;
			}
		}

	    /// <summary>
	    /// Raised from RaiseOnCloseClick when the sink reports a close click; CloseClick is also
	    /// this wrapper's default event in the designer.
	    /// </summary>
	    public event System.EventHandler CloseClick;

	    public event System.EventHandler PrintClick;

		public virtual XtremeCommandBars.IPrintView CreateMarkupPrintView(string markupText)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CreateMarkupPrintView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			XtremeCommandBars.IPrintView ret_val__ = ocx.CreateMarkupPrintView(markupText);
			return ret_val__;
		}

		public virtual void ShowPrintDialog()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ShowPrintDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.ShowPrintDialog();
		}

		public virtual XtremeCommandBars.IPrintView CreateRichEditPrintView(string text)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CreateRichEditPrintView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			XtremeCommandBars.IPrintView ret_val__ = ocx.CreateRichEditPrintView(text);
			return ret_val__;
		}

		/// <summary>
		/// The device-context handle is taken as a 32-bit int and handed to the control unchanged.
		/// </summary>
		public virtual void PrintDirect(int hDC)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("PrintDirect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PrintDirect(hDC);
		}

		public virtual void AboutBox()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxPrintPreviewEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DPrintPreviewEvents));
			} 
			catch (Exception) 
			{
			}
		}
		
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			} 
			catch (Exception) 
			{
			}
		}
		
		/// <summary>
		/// Same pattern as AxImageManager: ocx stays null if GetOcx or the cast to the
		/// print-preview interface fails.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (XtremeCommandBars._DPrintPreview)GetOcx();
			} 
			catch (Exception) 
			{
			}
		}
	    /// <summary>
	    /// Called only from the multicaster, with the wrapper itself as sender. When no handler is
	    /// subscribed, the null check makes the call do nothing.
	    /// </summary>
	    internal void RaiseOnCloseClick(object sender, System.EventArgs e)
	    {
	        if (CloseClick != null) CloseClick(sender, e);
	    }
	    internal void RaiseOnPrintClick(object sender, System.EventArgs e)
	    {
	        if (PrintClick != null) PrintClick(sender, e);
	    }
	}
}
