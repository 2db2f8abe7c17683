/*
 * Hosts a COM command-bars ActiveX control inside a Windows Forms AxHost so it can sit on a form
 * and be driven from managed code. AxHost creates the COM instance from the class id,
 * AttachInterfaces casts it into the ocx field, and CreateSink connects an event sink to the
 * control's event interface. Until ocx is set, every property and method throws
 * InvalidActiveXStateException. Most calls pass straight to ocx, but a few short overloads go
 * through reflection so they can leave optional COM arguments out. Events flow the other way,
 * through the internal RaiseOn* methods, which invoke the delegates that each event's add and
 * remove accessors keep in the m_ fields.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxXtremeCommandBars
{
	/// <summary>
	/// This class id and the string passed to the base constructor name the same COM class. The
	/// constructor string is what AxHost builds the instance from, so change both together.
	/// </summary>
	[AxHost.ClsidAttribute("{e57834ce-e0ec-4de4-90d8-881a8d53cccd}")]
	[DesignTimeVisible(true), DefaultProperty("Item"), DefaultEvent("Execute")]
	public class AxCommandBars : AxHost, IEnumerable
	{
		/// <summary>
		/// Typed COM interface to the hosted control. It stays null until AttachInterfaces
		/// succeeds, and every public member checks it before doing anything.
		/// </summary>
		private XtremeCommandBars._DCommandBars ocx;
		/// <summary>
		/// Sink object passed to the connection point in CreateSink. Holding it in a field keeps it
		/// referenced for as long as the connection lasts.
		/// </summary>
		private AxCommandBarsEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection handle created in CreateSink and used by DetachSink to disconnect. It stays
		/// null if the connection was never made.
		/// </summary>
		private ConnectionPointCookie cookie;
		/// <summary>
		/// Each m_ field from here down holds the combined handlers of one public event. Null means
		/// no one has subscribed, and every RaiseOn* method checks for that before invoking.
		/// </summary>
		private _DCommandBarsEvents_ExecuteEventHandler m_Execute;
		private _DCommandBarsEvents_UpdateEventHandler m_UpdateEvent;
		/// <summary>
		/// Events whose handlers take plain EventArgs use the EventHandler type. That applies to
		/// this one and to three others below: SpecialColorChanged, CustomizationDone and
		/// CustomizationResetAll.
		/// </summary>
		private EventHandler m_ResizeEvent;
		private _DCommandBarsEvents_GetClientBordersWidthEventHandler m_GetClientBordersWidth;
		private _DCommandBarsEvents_ControlSelectedEventHandler m_ControlSelected;
		private _DCommandBarsEvents_InitCommandsPopupEventHandler m_InitCommandsPopup;
		private _DCommandBarsEvents_ResizeClientEventHandler m_ResizeClient;
		private EventHandler m_SpecialColorChanged;
		private _DCommandBarsEvents_RepositionAlignedControlsEventHandler m_RepositionAlignedControls;
		private _DCommandBarsEvents_CustomizationEventHandler m_Customization;
		private _DCommandBarsEvents_ToolBarVisibleChangedEventHandler m_ToolBarVisibleChanged;
		private _DCommandBarsEvents_ControlRButtonUpEventHandler m_ControlRButtonUp;
		private EventHandler m_CustomizationDone;
		private _DCommandBarsEvents_CommandBarKeyDownEventHandler m_CommandBarKeyDown;
		private _DCommandBarsEvents_ToolBarContextMenuEventHandler m_ToolBarContextMenu;
		private _DCommandBarsEvents_TrackingModeChangedEventHandler m_TrackingModeChanged;
		private _DCommandBarsEvents_CustomizationResetToolBarEventHandler m_CustomizationResetToolBar;
		private _DCommandBarsEvents_CustomizationAddToolBarEventHandler m_CustomizationAddToolBar;
		private _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler m_CustomizationDeleteToolBar;
		private _DCommandBarsEvents_ControlNotifyEventHandler m_ControlNotify;
		private _DCommandBarsEvents_GetActiveDocumentIDEventHandler m_GetActiveDocumentID;
		private EventHandler m_CustomizationResetAll;
		private _DCommandBarsEvents_MessageBarClosedEventHandler m_MessageBarClosed;
		private _DCommandBarsEvents_OLEStartDragEventHandler m_OLEStartDrag;
		private _DCommandBarsEvents_OLECompleteDragEventHandler m_OLECompleteDrag;

		/// <summary>
		/// The base constructor only records which COM class to create; AxHost creates the instance
		/// later. ocx is assigned only in AttachInterfaces, so it is still null when this
		/// constructor returns and no member can be used yet.
		/// </summary>
		public AxCommandBars() : base("e57834ce-e0ec-4de4-90d8-881a8d53cccd")
		{
			// Registers AboutBox so the designer can offer an About command for the control.
			// AboutBox itself still throws if the COM instance has not been attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

	    /// <summary>
	    /// DispId records the dispatch id of the COM property being wrapped. Hidden stops the
	    /// designer from writing the value into generated code. There is no Browsable(false), so
	    /// the property still appears in the Properties window, but an edit made there is not saved
	    /// and the theme has to be set from code at run time.
	    /// </summary>
	    [DispId(0x00000005)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeCommandBars.XTPVisualTheme VisualTheme
		{
			// Checking ocx first means a read before the control exists throws
			// InvalidActiveXStateException naming VisualTheme and PropertyGet, not a
			// NullReferenceException.
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.VisualTheme;
			}
			// The setter reports PropertySet in its exception, so the message tells a failed write
			// apart from a failed read of the same property.
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
                this.ocx.VisualTheme = value;
			}
		}

	    /// <summary>
	    /// Browsable(false) hides the property from the Properties window, and Hidden keeps it out
	    /// of generated code, so it can only be reached from code.
	    /// </summary>
	    [DispId(0x0000001d)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.ImageManagerIcons Icons
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Icons;
			}
			// The setter hands the given object to the control's Icons property as it is. The
			// wrapper does no checking or copying of its own.
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
                this.ocx.Icons = value;
			}
		}
        
        /// <summary>
        /// The enum value goes to the COM control unchanged in both directions; nothing is
        /// converted here.
        /// </summary>
        [DispId(0x0000001e)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual XtremeCommandBars.XTPScaleMode ScaleMode
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ScaleMode;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScaleMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
                this.ocx.ScaleMode = value;
			}
		}
        
        /// <summary>
        /// It is named CtlRightToLeft because Control already has a RightToLeft property of the
        /// RightToLeft enum type. This one is a bool and maps to the COM control's own RightToLeft.
        /// </summary>
        [DispId(0x0000002e)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlRightToLeft
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRightToLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.RightToLeft;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlRightToLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
                this.ocx.RightToLeft = value;
			}
		}
        
        /// <summary>
        /// SetAllCaps further down is a separate method on ocx that also takes a bool. The wrapper
        /// forwards each one on its own and keeps no shared state between them.
        /// </summary>
        [DispId(0x00000045)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsAllCaps
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllCaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IsAllCaps;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllCaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
                this.ocx.IsAllCaps = value;
			}
		}
        
        /// <summary>
        /// As with IsAllCaps, the AllowFrameTransparency method below is a separate COM member.
        /// This property and that method each forward to ocx independently.
        /// </summary>
        [DispId(0x00000047)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsAllowFrameTransparency
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllowFrameTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IsAllowFrameTransparency;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAllowFrameTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
                this.ocx.IsAllowFrameTransparency = value;
			}
		}
        
        /// <summary>
        /// Count is read-only and nothing is cached. Each read calls into the control, so the value
        /// follows any bars added or deleted through the control.
        /// </summary>
        [DispId(0x00000001)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Count
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Count", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Count;
			}
		}
        
        /// <summary>
        /// This indexer is the Item default property named on the class. DispId 0 is the COM
        /// default member. The index is not range-checked here and goes unchanged to the COM
        /// collection, so any error for a bad index comes from the control.
        /// </summary>
        [DispId(0x00000000)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBar this[int index]
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Item", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx[index];
			}
		}

	    /// <summary>
	    /// This property and the object-valued getters after it return the COM object straight from
	    /// ocx with no caching. Two reads mean two calls into the control.
	    /// </summary>
	    [DispId(0x00000004)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.MenuBar ActiveMenuBar
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveMenuBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ActiveMenuBar;
			}
		}
        
        /// <summary>
        /// There is no setter, so key bindings can only be changed through the returned collection
        /// object.
        /// </summary>
        [DispId(0x0000000a)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.KeyBindings KeyBindings
		{
			get
			{
				if (this.ocx == null)
				{
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyBindings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.KeyBindings;
			}
		}
        
        /// <summary>
        /// Options has no setter either. Settings are changed on the returned object, not by
        /// assigning a new one.
        /// </summary>
        [DispId(0x0000000c)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBarsOptions Options
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Options", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Options;
			}
		}
        
        /// <summary>
        /// ShowTabWorkspace below also returns a TabWorkspace but takes a show flag. This getter
        /// passes no arguments.
        /// </summary>
        [DispId(0x00000016)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.TabWorkspace TabWorkspace
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TabWorkspace", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TabWorkspace;
			}
		}
        
        /// <summary>
        /// Like the other getters, it throws on an unattached control instead of returning null.
        /// </summary>
        [DispId(0x00000019)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.StatusBar StatusBar
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StatusBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.StatusBar;
			}
		}
        
        [DispId(0x0000001c)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.MessageBar MessageBar
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MessageBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MessageBar;
			}
		}
        
        [DispId(0x0000001b)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBarControls DesignerControls
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DesignerControls", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DesignerControls;
			}
		}
        
        [DispId(0x00000021)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBarsGlobalSettings GlobalSettings
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GlobalSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.GlobalSettings;
			}
		}

	    [DispId(0x00000028)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBarControl CustomizedControl
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomizedControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CustomizedControl;
			}
		}
        
        [DispId(0x0000002a)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.ToolTipContext ToolTipContext
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToolTipContext", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ToolTipContext;
			}
		}

	    /// <summary>
	    /// Unlike the object getters, this bool has no Browsable(false), so it shows in the
	    /// Properties window. It is read-only because there is no setter.
	    /// </summary>
	    [DispId(0x0000002b)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool TrackingMode
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackingMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TrackingMode;
			}
		}
        
        /// <summary>
        /// The value comes fresh from the control on each read. Keeping it across other calls may
        /// leave you with a bar that no longer has focus.
        /// </summary>
        [DispId(0x0000002c)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBar FocusedCommandBar
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FocusedCommandBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.FocusedCommandBar;
			}
		}

	    [DispId(0x00000036)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBarActions Actions
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Actions", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Actions;
			}
		}
        
        [DispId(0x00000037)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.PaintManager PaintManager
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PaintManager", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PaintManager;
			}
		}
        
        [DispId(0x0000003d)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.CommandBarsContextMenus ContextMenus
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ContextMenus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ContextMenus;
			}
		}
        
        [DispId(0x00000040)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
		public virtual XtremeCommandBars.RecentFileList RecentFileList
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecentFileList", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.RecentFileList;
			}
		}

        /// <summary>
        /// The custom add and remove accessors store handlers in m_Execute instead of a
        /// compiler-generated field. Delegate.Combine appends, so handlers run in the order they
        /// subscribed, and adding the same handler twice makes it run twice.
        /// </summary>
        public event _DCommandBarsEvents_ExecuteEventHandler Execute
		{
			add { m_Execute = (_DCommandBarsEvents_ExecuteEventHandler)System.Delegate.Combine(m_Execute, value); }
			// Delegate.Remove takes out the last matching entry. Removing a handler that was never
			// added leaves the field as it was, and removing the only handler sets the field back
			// to null.
			remove { m_Execute = (_DCommandBarsEvents_ExecuteEventHandler)System.Delegate.Remove(m_Execute, value); }
		}

		/// <summary>
		/// It is named UpdateEvent rather than Update because Control already defines an Update
		/// method.
		/// </summary>
		public event _DCommandBarsEvents_UpdateEventHandler UpdateEvent
		{
			add { m_UpdateEvent = (_DCommandBarsEvents_UpdateEventHandler)System.Delegate.Combine(m_UpdateEvent, value); }
			remove { m_UpdateEvent = (_DCommandBarsEvents_UpdateEventHandler)System.Delegate.Remove(m_UpdateEvent, value); }
		}

		public event _DCommandBarsEvents_GetClientBordersWidthEventHandler GetClientBordersWidth
		{
			add { m_GetClientBordersWidth = (_DCommandBarsEvents_GetClientBordersWidthEventHandler)System.Delegate.Combine(m_GetClientBordersWidth, value); }
			remove { m_GetClientBordersWidth = (_DCommandBarsEvents_GetClientBordersWidthEventHandler)System.Delegate.Remove(m_GetClientBordersWidth, value); }
		}
        
        /// <summary>
        /// Same accessor pattern as Execute, with its own field. Each event here has exactly one
        /// backing field, so subscriptions to one event never reach another.
        /// </summary>
        public event _DCommandBarsEvents_ControlSelectedEventHandler ControlSelected
		{
			add { m_ControlSelected = (_DCommandBarsEvents_ControlSelectedEventHandler)System.Delegate.Combine(m_ControlSelected, value); }
			remove { m_ControlSelected = (_DCommandBarsEvents_ControlSelectedEventHandler)System.Delegate.Remove(m_ControlSelected, value); }
		}
        
        public event _DCommandBarsEvents_InitCommandsPopupEventHandler InitCommandsPopup
		{
			add { m_InitCommandsPopup = (_DCommandBarsEvents_InitCommandsPopupEventHandler)System.Delegate.Combine(m_InitCommandsPopup, value); }
			remove { m_InitCommandsPopup = (_DCommandBarsEvents_InitCommandsPopupEventHandler)System.Delegate.Remove(m_InitCommandsPopup, value); }
		}

		public event _DCommandBarsEvents_ResizeClientEventHandler ResizeClient
		{
			add { m_ResizeClient = (_DCommandBarsEvents_ResizeClientEventHandler)System.Delegate.Combine(m_ResizeClient, value); }
			remove { m_ResizeClient = (_DCommandBarsEvents_ResizeClientEventHandler)System.Delegate.Remove(m_ResizeClient, value); }
		}

		public event _DCommandBarsEvents_RepositionAlignedControlsEventHandler RepositionAlignedControls
		{
			add { m_RepositionAlignedControls = (_DCommandBarsEvents_RepositionAlignedControlsEventHandler)System.Delegate.Combine(m_RepositionAlignedControls, value); }
			remove { m_RepositionAlignedControls = (_DCommandBarsEvents_RepositionAlignedControlsEventHandler)System.Delegate.Remove(m_RepositionAlignedControls, value); }
		}

		public event _DCommandBarsEvents_CustomizationEventHandler Customization
		{
			add { m_Customization = (_DCommandBarsEvents_CustomizationEventHandler)System.Delegate.Combine(m_Customization, value); }
			remove { m_Customization = (_DCommandBarsEvents_CustomizationEventHandler)System.Delegate.Remove(m_Customization, value); }
		}

		public event _DCommandBarsEvents_ToolBarVisibleChangedEventHandler ToolBarVisibleChanged
		{
			add { m_ToolBarVisibleChanged = (_DCommandBarsEvents_ToolBarVisibleChangedEventHandler)System.Delegate.Combine(m_ToolBarVisibleChanged, value); }
			remove { m_ToolBarVisibleChanged = (_DCommandBarsEvents_ToolBarVisibleChangedEventHandler)System.Delegate.Remove(m_ToolBarVisibleChanged, value); }
		}
		
        /// <summary>
        /// Handlers receive the event-specific args type, not MouseEventArgs. This event is
        /// separate from the mouse events the host inherits from Control.
        /// </summary>
        public event _DCommandBarsEvents_ControlRButtonUpEventHandler ControlRButtonUp
		{
			add { m_ControlRButtonUp = (_DCommandBarsEvents_ControlRButtonUpEventHandler)System.Delegate.Combine(m_ControlRButtonUp, value); }
			remove { m_ControlRButtonUp = (_DCommandBarsEvents_ControlRButtonUpEventHandler)System.Delegate.Remove(m_ControlRButtonUp, value); }
		}

		public event _DCommandBarsEvents_CommandBarKeyDownEventHandler CommandBarKeyDown
		{
			add { m_CommandBarKeyDown = (_DCommandBarsEvents_CommandBarKeyDownEventHandler)System.Delegate.Combine(m_CommandBarKeyDown, value); }
			remove { m_CommandBarKeyDown = (_DCommandBarsEvents_CommandBarKeyDownEventHandler)System.Delegate.Remove(m_CommandBarKeyDown, value); }
		}

		public event _DCommandBarsEvents_ToolBarContextMenuEventHandler ToolBarContextMenu
		{
			add { m_ToolBarContextMenu = (_DCommandBarsEvents_ToolBarContextMenuEventHandler)System.Delegate.Combine(m_ToolBarContextMenu, value); }
			remove { m_ToolBarContextMenu = (_DCommandBarsEvents_ToolBarContextMenuEventHandler)System.Delegate.Remove(m_ToolBarContextMenu, value); }
		}

		public event _DCommandBarsEvents_TrackingModeChangedEventHandler TrackingModeChanged
		{
			add { m_TrackingModeChanged = (_DCommandBarsEvents_TrackingModeChangedEventHandler)System.Delegate.Combine(m_TrackingModeChanged, value); }
			remove { m_TrackingModeChanged = (_DCommandBarsEvents_TrackingModeChangedEventHandler)System.Delegate.Remove(m_TrackingModeChanged, value); }
		}

		public event _DCommandBarsEvents_CustomizationResetToolBarEventHandler CustomizationResetToolBar
		{
			add { m_CustomizationResetToolBar = (_DCommandBarsEvents_CustomizationResetToolBarEventHandler)System.Delegate.Combine(m_CustomizationResetToolBar, value); }
			remove { m_CustomizationResetToolBar = (_DCommandBarsEvents_CustomizationResetToolBarEventHandler)System.Delegate.Remove(m_CustomizationResetToolBar, value); }
		}

		public event _DCommandBarsEvents_CustomizationAddToolBarEventHandler CustomizationAddToolBar
		{
			add { m_CustomizationAddToolBar = (_DCommandBarsEvents_CustomizationAddToolBarEventHandler)System.Delegate.Combine(m_CustomizationAddToolBar, value); }
			remove { m_CustomizationAddToolBar = (_DCommandBarsEvents_CustomizationAddToolBarEventHandler)System.Delegate.Remove(m_CustomizationAddToolBar, value); }
		}

		public event _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler CustomizationDeleteToolBar
		{
			add { m_CustomizationDeleteToolBar = (_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler)System.Delegate.Combine(m_CustomizationDeleteToolBar, value); }
			remove { m_CustomizationDeleteToolBar = (_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler)System.Delegate.Remove(m_CustomizationDeleteToolBar, value); }
		}

		public event _DCommandBarsEvents_ControlNotifyEventHandler ControlNotify
		{
			add { m_ControlNotify = (_DCommandBarsEvents_ControlNotifyEventHandler)System.Delegate.Combine(m_ControlNotify, value); }
			remove { m_ControlNotify = (_DCommandBarsEvents_ControlNotifyEventHandler)System.Delegate.Remove(m_ControlNotify, value); }
		}

		public event _DCommandBarsEvents_GetActiveDocumentIDEventHandler GetActiveDocumentID
		{
			add { m_GetActiveDocumentID = (_DCommandBarsEvents_GetActiveDocumentIDEventHandler)System.Delegate.Combine(m_GetActiveDocumentID, value); }
			remove { m_GetActiveDocumentID = (_DCommandBarsEvents_GetActiveDocumentIDEventHandler)System.Delegate.Remove(m_GetActiveDocumentID, value); }
		}

		public event _DCommandBarsEvents_MessageBarClosedEventHandler MessageBarClosed
		{
			add { m_MessageBarClosed = (_DCommandBarsEvents_MessageBarClosedEventHandler)System.Delegate.Combine(m_MessageBarClosed, value); }
			remove { m_MessageBarClosed = (_DCommandBarsEvents_MessageBarClosedEventHandler)System.Delegate.Remove(m_MessageBarClosed, value); }
		}

		/// <summary>
		/// OLEStartDrag and OLECompleteDrag have separate fields. Subscribing to one does not
		/// subscribe to the other.
		/// </summary>
		public event _DCommandBarsEvents_OLEStartDragEventHandler OLEStartDrag
		{
			add { m_OLEStartDrag = (_DCommandBarsEvents_OLEStartDragEventHandler)System.Delegate.Combine(m_OLEStartDrag, value); }
			remove { m_OLEStartDrag = (_DCommandBarsEvents_OLEStartDragEventHandler)System.Delegate.Remove(m_OLEStartDrag, value); }
		}

		public event _DCommandBarsEvents_OLECompleteDragEventHandler OLECompleteDrag
		{
			add { m_OLECompleteDrag = (_DCommandBarsEvents_OLECompleteDragEventHandler)System.Delegate.Combine(m_OLECompleteDrag, value); }
			remove { m_OLECompleteDrag = (_DCommandBarsEvents_OLECompleteDragEventHandler)System.Delegate.Remove(m_OLECompleteDrag, value); }
		}

        /// <summary>
        /// It is named ResizeEvent so it does not clash with the Resize event Control already
        /// defines, and it carries plain EventArgs.
        /// </summary>
        public event EventHandler ResizeEvent
		{
			add { m_ResizeEvent = (EventHandler)System.Delegate.Combine(m_ResizeEvent, value); }
			remove { m_ResizeEvent = (EventHandler)System.Delegate.Remove(m_ResizeEvent, value); }
		}

		public event EventHandler SpecialColorChanged
		{
			add { m_SpecialColorChanged = (EventHandler)System.Delegate.Combine(m_SpecialColorChanged, value); }
			remove { m_SpecialColorChanged = (EventHandler)System.Delegate.Remove(m_SpecialColorChanged, value); }
		}

		/// <summary>
		/// Also a plain EventHandler. Handlers get whatever sender and EventArgs the matching
		/// RaiseOn method is given.
		/// </summary>
		public event EventHandler CustomizationDone
		{
			add { m_CustomizationDone = (EventHandler)System.Delegate.Combine(m_CustomizationDone, value); }
			remove { m_CustomizationDone = (EventHandler)System.Delegate.Remove(m_CustomizationDone, value); }
		}

		public event EventHandler CustomizationResetAll
		{
			add { m_CustomizationResetAll = (EventHandler)System.Delegate.Combine(m_CustomizationResetAll, value); }
			remove { m_CustomizationResetAll = (EventHandler)System.Delegate.Remove(m_CustomizationResetAll, value); }
		}
	    
        /// <summary>
        /// A foreach over this control lands here. The enumerator comes from the COM collection,
        /// and enumerating before the control is attached throws InvalidActiveXStateException with
        /// MethodInvoke instead of yielding nothing.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEnumerator", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            IEnumerator invokeResult = ocx.GetEnumerator();
            return invokeResult;
        }
	    
        /// <summary>
        /// name and position go to the control unchanged, so an empty or repeated name is left for
        /// the control to deal with. The new bar object is returned as the control gives it.
        /// </summary>
        public virtual XtremeCommandBars.CommandBar Add(string name, XtremeCommandBars.XTPBarPosition position)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Add", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.CommandBar invokeResult = ocx.Add(name, position);
            return invokeResult;
        }
	    
        /// <summary>
        /// The parameter is typed object, so no type check happens here. Whatever is passed goes
        /// straight to the COM method.
        /// </summary>
        public virtual void AddImageList(object imageList)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddImageList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddImageList(imageList);
        }
	    
        /// <summary>
        /// The four edges come back as separate ints through out parameters, not as a Rectangle.
        /// </summary>
        public virtual void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClientRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Each out is set to 0 first so it has a definite value before the COM call writes the
            // real edges.
            left = 0; top = 0; right = 0; bottom = 0;
            this.ocx.GetClientRect(out left, out top, out right, out bottom);
        }
	    
        public virtual void RecalcLayout()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecalcLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RecalcLayout();
        }
	    
        /// <summary>
        /// The icon handle travels as an int, so a caller holding an IntPtr must convert it, for
        /// example with ToInt32().
        /// </summary>
        public virtual void AddIconHandle(int icon, int command, int imageState, bool alpha)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddIconHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddIconHandle(icon, command, imageState, alpha);
        }
	    
        /// <summary>
        /// The COM method has three optional arguments. This overload calls it through reflection
        /// so all three can be sent as not supplied.
        /// </summary>
        public virtual void SaveCommandBars()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCommandBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Each Missing.Value marks one argument as omitted. The three entries match the three
            // parameters of the full overload below, and MethodInfo.Invoke throws
            // TargetParameterCountException if the array length differs from the method's
            // parameter count.
            object[] args = new object[] {System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            // GetMethod finds the method by name on the interface type, and Invoke then calls it
            // on ocx. Any exception from the COM call arrives wrapped in
            // TargetInvocationException, unlike the direct overloads, which let it through
            // unwrapped.
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("SaveCommandBars");
            methodInfo.Invoke(this.ocx, args);
        }
	    
        /// <summary>
        /// Direct call with all three arguments. They are typed object, so a caller may still pass
        /// Type.Missing for any single one.
        /// </summary>
        public virtual void SaveCommandBars(object registryKey, object appName, object section)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveCommandBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveCommandBars(registryKey, appName, section);
        }
	    
        /// <summary>
        /// Mirrors the parameterless SaveCommandBars: the same reflection lookup with all three
        /// arguments sent as not supplied.
        /// </summary>
        public virtual void LoadCommandBars()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadCommandBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("LoadCommandBars");
            methodInfo.Invoke(this.ocx, args);
        }
	    
        public virtual void LoadCommandBars(object registryKey, object appName, object section)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadCommandBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadCommandBars(registryKey, appName, section);
        }
	    
        /// <summary>
        /// Two Missing.Value entries here, matching the two parameters of the overload that
        /// follows.
        /// </summary>
        public virtual void LoadDesignerBars()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDesignerBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {System.Reflection.Missing.Value, System.Reflection.Missing.Value};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("LoadDesignerBars");
            methodInfo.Invoke(this.ocx, args);
        }
	    
        /// <summary>
        /// fileNameOrResource and instance are both typed object and go to the control unchanged.
        /// How a string differs from any other value is decided on the COM side.
        /// </summary>
        public virtual void LoadDesignerBars(object fileNameOrResource, object instance)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadDesignerBars", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadDesignerBars(fileNameOrResource, instance);
        }
	    
        /// <summary>
        /// All four search arguments are sent as not supplied through reflection, and the result
        /// comes back as object.
        /// </summary>
        public virtual XtremeCommandBars.CommandBarControl FindControl()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("FindControl");
            // The explicit cast is needed because MethodInfo.Invoke returns object. A null result
            // passes through the cast as null, while an object of another type would throw
            // InvalidCastException.
            XtremeCommandBars.CommandBarControl invokeResult = (XtremeCommandBars.CommandBarControl) methodInfo.Invoke(this.ocx, args);
            return invokeResult;
        }
	    
        /// <summary>
        /// Each argument is typed object, so any of them can be left out on its own. For example,
        /// FindControl(Type.Missing, 100, Type.Missing, Type.Missing) supplies only an id of 100.
        /// </summary>
        public virtual XtremeCommandBars.CommandBarControl FindControl(object type, object id, object visible, object recursive)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.CommandBarControl invokeResult =
				ocx.FindControl(type, id, visible, recursive);
            return invokeResult;
        }
	    
        /// <summary>
        /// Also reached through the delegate registered in the constructor. Called that way, it
        /// fails in the same manner if the control is not attached yet.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
	    
        /// <summary>
        /// toolBar, x, y and position go to the control unchanged; no coordinate conversion happens
        /// in the wrapper.
        /// </summary>
        public virtual void DockToolBar(XtremeCommandBars.CommandBar toolBar, int x, int y, XtremeCommandBars.XTPBarPosition position)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DockToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DockToolBar(toolBar, x, y, position);
        }
	    
        /// <summary>
        /// The control returns an OLE color as a uint, and AxHost.GetColorFromOleColor turns it
        /// into a Color. OLE colors keep red in the low byte, so 0x000000FF becomes red 255, green
        /// 0, blue 0, while 0x00FF0000 becomes pure blue.
        /// </summary>
        public virtual Color GetSpecialColor(XtremeCommandBars.XTPColorManagerColor index)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpecialColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint ret = this.ocx.GetSpecialColor(index);
            return GetColorFromOleColor(ret);
        }
	    
        /// <summary>
        /// Passes the show flag and hands back the TabWorkspace object the control returns, so the
        /// caller can use it at once.
        /// </summary>
        public virtual XtremeCommandBars.TabWorkspace ShowTabWorkspace(bool show)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTabWorkspace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.TabWorkspace invokeResult = ocx.ShowTabWorkspace(show);
            return invokeResult;
        }
	    
        /// <summary>
        /// Same out-parameter pattern as GetClientRect. control is typed object and goes to COM
        /// unchanged, and the four outs are zeroed before the call.
        /// </summary>
        public virtual void MoveAlignedControl(object control, out int left, out int top, out int right, out int bottom)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveAlignedControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            left = 0; top = 0; right = 0; bottom = 0;
            this.ocx.MoveAlignedControl(control, out left, out top, out right, out bottom);
        }
	    
        /// <summary>
        /// Short overload: restoreOptions and silent are both passed as false. Calling this is the
        /// same as calling the four-argument overload with false, false.
        /// </summary>
        public virtual void LoadStateFromString(string profile, bool restoreControls)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadStateFromString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.LoadStateFromString(profile, restoreControls, false, false);
        }
	    
        public virtual void LoadStateFromString(string profile, bool restoreControls, bool restoreOptions, bool silent)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadStateFromString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
			this.ocx.LoadStateFromString(profile, restoreControls, restoreOptions, silent);
        }
	    
        /// <summary>
        /// saveOptions is passed as false. A string saved this way and loaded with the two-bool
        /// LoadStateFromString has false for the option flag on both sides.
        /// </summary>
        public virtual string SaveStateToString(bool saveControls, bool saveOnlyCustomized)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStateToString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string invokeResult = ocx.SaveStateToString(saveControls, saveOnlyCustomized, false);
            return invokeResult;
        }
	    
        public virtual string SaveStateToString(bool saveControls, bool saveOnlyCustomized, bool saveOptions)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStateToString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string invokeResult = ocx.SaveStateToString(saveControls, saveOnlyCustomized, saveOptions);
            return invokeResult;
        }
	    
        public virtual void EnableCustomization(bool enable)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableCustomization", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableCustomization(enable);
        }
	    
        public virtual void EnableDefaultResetCustomizedToolbarChoice(bool enable, bool defaultYes)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableDefaultResetCustomizedToolbarChoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableDefaultResetCustomizedToolbarChoice(enable, defaultYes);
        }
	    
        /// <summary>
        /// Returns the control's dispatch object typed only as object. Callers who want a typed
        /// view must cast it themselves.
        /// </summary>
        public virtual object GetDispatch()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDispatch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object invokeResult = ocx.GetDispatch();
            return invokeResult;
        }
	    
        /// <summary>
        /// The window handle is an int, so a Form.Handle, which is an IntPtr, needs converting by
        /// the caller, for example with ToInt32().
        /// </summary>
        public virtual void SetMDIClient(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMDIClient", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetMDIClient(hWnd);
        }
	    
        public virtual void ClosePopups()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClosePopups", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClosePopups();
        }
	    
        /// <summary>
        /// Takes a raw OLE color rather than a Color, the reverse of GetSpecialColor. For red, pass
        /// 0x000000FF; ColorTranslator.ToOle(Color.Red) yields that value as an int, which then
        /// needs a cast to uint.
        /// </summary>
        public virtual void SetSpecialColor(XtremeCommandBars.XTPColorManagerColor index, uint color)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSpecialColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSpecialColor(index, color);
        }
	    
        public virtual XtremeCommandBars.DialogBar AddDialogBar(string name, XtremeCommandBars.XTPBarPosition position)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDialogBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.DialogBar invokeResult = ocx.AddDialogBar(name, position);
            return invokeResult;
        }
	    
        /// <summary>
        /// Unlike the Missing.Value overloads, this one puts null in the options slot. The COM
        /// method therefore receives a null StateOptions rather than an omitted argument.
        /// </summary>
        public virtual void LoadStateFromXMLString(string profile, string state)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadStateFromXMLString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The array holds three entries to match the COM method's three parameters. A
            // different length would make Invoke throw TargetParameterCountException.
            object[] args = new object[] {profile, state, null};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("LoadStateFromXMLString");
            methodInfo.Invoke(this.ocx, args);
        }

	    public virtual void LoadStateFromXMLString(string profile, string state, XtremeCommandBars.StateOptions options)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadStateFromXMLString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadStateFromXMLString(profile, state, options);
        }
	    
        /// <summary>
        /// Same null-options pattern as the short LoadStateFromXMLString, called through
        /// reflection.
        /// </summary>
        public virtual string SaveStateToXMLString(string profile)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStateToXMLString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] {profile, null};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("SaveStateToXMLString");
            // Invoke returns object, so the result is cast to string. A null return stays null.
            string invokeResult = (string) methodInfo.Invoke(this.ocx, args);
            return invokeResult;
        }
	    
        public virtual string SaveStateToXMLString(string profile, XtremeCommandBars.StateOptions options)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveStateToXMLString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string invokeResult = ocx.SaveStateToXMLString(profile, options);
            return invokeResult;
        }
	    
        /// <summary>
        /// Supplies the StateOptions objects that the XML and DoPropExchange overloads taking an
        /// options argument expect.
        /// </summary>
        public virtual XtremeCommandBars.StateOptions CreateStateOptions()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateStateOptions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.StateOptions invokeResult = ocx.CreateStateOptions();
            return invokeResult;
        }
	    
        /// <summary>
        /// pPX is passed through, and options is sent as null through reflection, just as in the
        /// short XML overloads.
        /// </summary>
        public virtual void DoPropExchange(XtremeCommandBars.PropExchange pPX)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoPropExchange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Two entries match the two parameters of the direct overload below. Any exception
            // from the call comes back wrapped in TargetInvocationException.
            object[] args = new object[] {pPX, null};
            System.Type targetType = typeof(XtremeCommandBars._DCommandBars);
            System.Reflection.MethodInfo methodInfo = targetType.GetMethod("DoPropExchange");
            methodInfo.Invoke(this.ocx, args);
        }
	    
        public virtual void DoPropExchange(XtremeCommandBars.PropExchange pPX, XtremeCommandBars.StateOptions options)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoPropExchange", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoPropExchange(pPX, options);
        }
	    
        public virtual void DeleteAll()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAll();
        }
	    
        /// <summary>
        /// Declared to return CommandBar, while ActiveMenuBar above is typed MenuBar. The object
        /// returned is whatever ocx.AddMenuBar gives back.
        /// </summary>
        public virtual XtremeCommandBars.CommandBar AddMenuBar(string name)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMenuBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.CommandBar invokeResult = ocx.AddMenuBar(name);
            return invokeResult;
        }
	    
        public virtual XtremeCommandBars.TabToolBar AddTabToolBar(string name)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddTabToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.TabToolBar invokeResult = ocx.AddTabToolBar(name);
            return invokeResult;
        }
	    
        public virtual XtremeCommandBars.RibbonBar AddRibbonBar(string name)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddRibbonBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.RibbonBar invokeResult = ocx.AddRibbonBar(name);
            return invokeResult;
        }
	    
        /// <summary>
        /// hWnd is an int, as with SetMDIClient, so callers convert their IntPtr handle before
        /// calling.
        /// </summary>
        public virtual void AttachToWindow(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AttachToWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AttachToWindow(hWnd);
        }
	    
        /// <summary>
        /// activeTab goes to the control unchanged; there is no range check in the wrapper.
        /// </summary>
        public virtual void ShowCustomizeDialog(int activeTab)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowCustomizeDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowCustomizeDialog(activeTab);
        }
	    
        public virtual void EnableOffice2007Frame(bool enable)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableOffice2007Frame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableOffice2007Frame(enable);
        }
	    
        public virtual void EnableActions()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableActions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableActions();
        }
	    
        public virtual XtremeCommandBars.CommandBarGalleryItems CreateGalleryItems(int id)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateGalleryItems", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.CommandBarGalleryItems invokeResult = ocx.CreateGalleryItems(id);
            return invokeResult;
        }
	    
        /// <summary>
        /// EnableOffice2007FrameHandle and DisableOffice2007FrameHandle each take a window handle,
        /// while EnableOffice2007Frame takes only a bool. These two work per window.
        /// </summary>
        public virtual void EnableOffice2007FrameHandle(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableOffice2007FrameHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableOffice2007FrameHandle(hWnd);
        }
	    
        /// <summary>
        /// className is passed unchanged. An unknown or empty name is left to the control, and its
        /// result is returned as is.
        /// </summary>
        public virtual XtremeCommandBars.CommandBarControl CreateCommandBarControl(string className)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateCommandBarControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.CommandBarControl invokeResult = ocx.CreateCommandBarControl(className);
            return invokeResult;
        }
	    
        public virtual XtremeCommandBars.CommandBar CreateCommandBar(string className)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateCommandBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.CommandBar invokeResult = ocx.CreateCommandBar(className);
            return invokeResult;
        }
	    
        public virtual int ContextHelp()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ContextHelp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int invokeResult = ocx.ContextHelp();
            return invokeResult;
        }
	    
        public virtual void OLEDrag()
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OLEDrag();
        }
	    
        public virtual XtremeCommandBars.MiniToolBar AddMiniToolBar(string name)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddMiniToolBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            XtremeCommandBars.MiniToolBar invokeResult = ocx.AddMiniToolBar(name);
            return invokeResult;
        }
	    
        public virtual void DisableOffice2007FrameHandle(int hWnd)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DisableOffice2007FrameHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisableOffice2007FrameHandle(hWnd);
        }
	    
        /// <summary>
        /// Unlike Add, the caller supplies the bar object, for example one from CreateCommandBar,
        /// and nothing is returned.
        /// </summary>
        public virtual void AddCustomBar(XtremeCommandBars.CommandBar commandBar, string name, XtremeCommandBars.XTPBarPosition position)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCustomBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddCustomBar(commandBar, name, position);
        }
	    
        public virtual void EnableToolbarComposition(bool enable)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableToolbarComposition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableToolbarComposition(enable);
        }
	    
        /// <summary>
        /// Method counterpart to the IsAllCaps setter. Both forward to ocx on their own.
        /// </summary>
        public virtual void SetAllCaps(bool setAllCaps)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAllCaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAllCaps(setAllCaps);
        }
	    
        /// <summary>
        /// Method counterpart to the IsAllowFrameTransparency setter, also forwarded to ocx on its
        /// own.
        /// </summary>
        public virtual void AllowFrameTransparency(bool setAllowTransparency)
        {
            if (this.ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowFrameTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AllowFrameTransparency(setAllowTransparency);
        }

	    /// <summary>
	    /// AxHost calls this to connect events once the COM instance exists. It uses ocx as the
	    /// event source, so it depends on AttachInterfaces having already set that field.
	    /// </summary>
	    protected override void CreateSink()
		{
			try
			{
				// The sink is given this host, and it has to exist before the cookie can connect
				// it to the control.
				eventMulticaster = new AxCommandBarsEventMulticaster(this);
				// This ConnectionPointCookie constructor throws if the connection cannot be made.
				// The empty catch below absorbs that, so cookie stays null and no events arrive,
				// while properties and methods keep working.
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DCommandBarsEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this when the COM instance is torn down, so events stop before the control
		/// goes away.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie is null and this call throws. The empty catch
				// absorbs that, so teardown carries on.
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this after creating the COM instance, and GetOcx returns that instance.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast checks that the instance supports _DCommandBars. A failure is caught
				// and leaves ocx null, so it surfaces later as InvalidActiveXStateException from
				// the first member used.
				ocx = (XtremeCommandBars._DCommandBars) GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Entry point for firing Execute, internal so only code in this assembly can raise it.
		/// Handlers run synchronously on the calling thread in subscription order, and an exception
		/// from one stops the rest and goes back to the caller.
		/// </summary>
		internal void RaiseOnExecute(object sender, _DCommandBarsEvents_ExecuteEvent e)
		{
			if (m_Execute != null) m_Execute(sender, e);
		}

		internal void RaiseOnUpdateEvent(object sender, _DCommandBarsEvents_UpdateEvent e)
		{
			if (m_UpdateEvent != null) m_UpdateEvent(sender, e);
		}

		/// <summary>
		/// sender and e are forwarded unchanged; the host does not put itself in as sender.
		/// </summary>
		internal void RaiseOnResizeEvent(object sender, System.EventArgs e)
		{
			if (m_ResizeEvent != null) m_ResizeEvent(sender, e);
		}

		internal void RaiseOnGetClientBordersWidth(object sender, _DCommandBarsEvents_GetClientBordersWidthEvent e)
		{
			if (m_GetClientBordersWidth != null) m_GetClientBordersWidth(sender, e);
		}

		internal void RaiseOnControlSelected(object sender, _DCommandBarsEvents_ControlSelectedEvent e)
		{
			if (m_ControlSelected != null) m_ControlSelected(sender, e);
		}

		internal void RaiseOnInitCommandsPopup(object sender, _DCommandBarsEvents_InitCommandsPopupEvent e)
		{
			if (m_InitCommandsPopup != null) m_InitCommandsPopup(sender, e);
		}

		internal void RaiseOnResizeClient(object sender, _DCommandBarsEvents_ResizeClientEvent e)
		{
			if (m_ResizeClient != null) m_ResizeClient(sender, e);
		}

		/// <summary>
		/// Plain EventArgs version, matching the EventHandler type of SpecialColorChanged.
		/// </summary>
		internal void RaiseOnSpecialColorChanged(object sender, System.EventArgs e)
		{
			if (m_SpecialColorChanged != null) m_SpecialColorChanged(sender, e);
		}

		internal void RaiseOnRepositionAlignedControls(object sender, _DCommandBarsEvents_RepositionAlignedControlsEvent e)
		{
			if (m_RepositionAlignedControls != null) m_RepositionAlignedControls(sender, e);
		}

		internal void RaiseOnCustomization(object sender, _DCommandBarsEvents_CustomizationEvent e)
		{
			if (m_Customization != null) m_Customization(sender, e);
		}

		internal void RaiseOnToolBarVisibleChanged(object sender, _DCommandBarsEvents_ToolBarVisibleChangedEvent e)
		{
			if (m_ToolBarVisibleChanged != null) m_ToolBarVisibleChanged(sender, e);
		}

		internal void RaiseOnControlRButtonUp(object sender, _DCommandBarsEvents_ControlRButtonUpEvent e)
		{
			if (m_ControlRButtonUp != null) m_ControlRButtonUp(sender, e);
		}

		/// <summary>
		/// Like every RaiseOn method, it does nothing when the field is null, so firing with no
		/// subscribers is harmless.
		/// </summary>
		internal void RaiseOnCustomizationDone(object sender, System.EventArgs e)
		{
			if (m_CustomizationDone != null) m_CustomizationDone(sender, e);
		}

		internal void RaiseOnCommandBarKeyDown(object sender, _DCommandBarsEvents_CommandBarKeyDownEvent e)
		{
			if (m_CommandBarKeyDown != null) m_CommandBarKeyDown(sender, e);
		}

		internal void RaiseOnToolBarContextMenu(object sender, _DCommandBarsEvents_ToolBarContextMenuEvent e)
		{
			if (m_ToolBarContextMenu != null) m_ToolBarContextMenu(sender, e);
		}

		internal void RaiseOnTrackingModeChanged(object sender, _DCommandBarsEvents_TrackingModeChangedEvent e)
		{
			if (m_TrackingModeChanged != null) m_TrackingModeChanged(sender, e);
		}

		internal void RaiseOnCustomizationResetToolBar(object sender, _DCommandBarsEvents_CustomizationResetToolBarEvent e)
		{
			if (m_CustomizationResetToolBar != null) m_CustomizationResetToolBar(sender, e);
		}

		internal void RaiseOnCustomizationAddToolBar(object sender, _DCommandBarsEvents_CustomizationAddToolBarEvent e)
		{
			if (m_CustomizationAddToolBar != null) m_CustomizationAddToolBar(sender, e);
		}

		internal void RaiseOnCustomizationDeleteToolBar(object sender, _DCommandBarsEvents_CustomizationDeleteToolBarEvent e)
		{
			if (m_CustomizationDeleteToolBar != null) m_CustomizationDeleteToolBar(sender, e);
		}

		internal void RaiseOnControlNotify(object sender, _DCommandBarsEvents_ControlNotifyEvent e)
		{
			if (m_ControlNotify != null) m_ControlNotify(sender, e);
		}

		internal void RaiseOnGetActiveDocumentID(object sender, _DCommandBarsEvents_GetActiveDocumentIDEvent e)
		{
			if (m_GetActiveDocumentID != null) m_GetActiveDocumentID(sender, e);
		}

		/// <summary>
		/// Same null-checked pattern, using its own field, so raising it never reaches
		/// CustomizationResetToolBar handlers.
		/// </summary>
		internal void RaiseOnCustomizationResetAll(object sender, System.EventArgs e)
		{
			if (m_CustomizationResetAll != null) m_CustomizationResetAll(sender, e);
		}

		internal void RaiseOnMessageBarClosed(object sender, _DCommandBarsEvents_MessageBarClosedEvent e)
		{
			if (m_MessageBarClosed != null) m_MessageBarClosed(sender, e);
		}

		internal void RaiseOnOLEStartDrag(object sender, _DCommandBarsEvents_OLEStartDragEvent e)
		{
			if (m_OLEStartDrag != null) m_OLEStartDrag(sender, e);
		}

		internal void RaiseOnOLECompleteDrag(object sender, _DCommandBarsEvents_OLECompleteDragEvent e)
		{
			// Last of the raise methods. Each one pairs with exactly one m_ field and one public
			// event above.
			if (m_OLECompleteDrag != null) m_OLECompleteDrag(sender, e);
		}
	}
}
