namespace AxXtremeCommandBars
{
	/// <summary>
	/// Event arguments class for the OnExecute event.
	/// </summary>
	public class _DCommandBarsFrameEvents_ExecuteEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsFrameEvents_ExecuteEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnUpdateEvent event.
	/// </summary>
	public class _DCommandBarsFrameEvents_UpdateEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsFrameEvents_UpdateEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnGetClientBordersWidth event.
	/// </summary>
	public class _DCommandBarsFrameEvents_GetClientBordersWidthEvent
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DCommandBarsFrameEvents_GetClientBordersWidthEvent(int left, int top, int right, int bottom)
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
	public class _DCommandBarsFrameEvents_ControlSelectedEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsFrameEvents_ControlSelectedEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnInitCommandsPopup event.
	/// </summary>
	public class _DCommandBarsFrameEvents_InitCommandsPopupEvent
	{
		public XtremeCommandBars.CommandBar commandBar;
		
		public _DCommandBarsFrameEvents_InitCommandsPopupEvent(XtremeCommandBars.CommandBar commandBar)
		{
			this.commandBar = commandBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnResizeClient event.
	/// </summary>
	public class _DCommandBarsFrameEvents_ResizeClientEvent
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DCommandBarsFrameEvents_ResizeClientEvent(int left, int top, int right, int bottom)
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
	public class _DCommandBarsFrameEvents_RepositionAlignedControlsEvent
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
		
		public _DCommandBarsFrameEvents_RepositionAlignedControlsEvent(int left, int top, int right, int bottom)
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
	public class _DCommandBarsFrameEvents_CustomizationEvent
	{
		public XtremeCommandBars.CustomizeOptions options;
		
		public _DCommandBarsFrameEvents_CustomizationEvent(XtremeCommandBars.CustomizeOptions options)
		{
			this.options = options;
		}
	}

	/// <summary>
	/// Event arguments class for the OnToolBarVisibleChanged event.
	/// </summary>
	public class _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnControlRButtonUp event.
	/// </summary>
	public class _DCommandBarsFrameEvents_ControlRButtonUpEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		
		public _DCommandBarsFrameEvents_ControlRButtonUpEvent(XtremeCommandBars.CommandBarControl control)
		{
			this.control = control;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCommandBarKeyDown event.
	/// </summary>
	public class _DCommandBarsFrameEvents_CommandBarKeyDownEvent
	{
		public XtremeCommandBars.CommandBar commandBar;
		public int keyCode;
		public short shift;
		
		public _DCommandBarsFrameEvents_CommandBarKeyDownEvent(XtremeCommandBars.CommandBar commandBar, int keyCode, short shift)
		{
			this.commandBar = commandBar;
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Event arguments class for the OnToolBarContextMenu event.
	/// </summary>
	public class _DCommandBarsFrameEvents_ToolBarContextMenuEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		public XtremeCommandBars.CommandBar contextMenu;
		
		public _DCommandBarsFrameEvents_ToolBarContextMenuEvent(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu)
		{
			this.toolBar = toolBar;
			this.contextMenu = contextMenu;
		}
	}

	/// <summary>
	/// Event arguments class for the OnTrackingModeChanged event.
	/// </summary>
	public class _DCommandBarsFrameEvents_TrackingModeChangedEvent
	{
		public XtremeCommandBars.CommandBar commandBar;
		public bool mode;
		
		public _DCommandBarsFrameEvents_TrackingModeChangedEvent(XtremeCommandBars.CommandBar commandBar, bool mode)
		{
			this.commandBar = commandBar;
			this.mode = mode;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomizationResetToolBar event.
	/// </summary>
	public class _DCommandBarsFrameEvents_CustomizationResetToolBarEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsFrameEvents_CustomizationResetToolBarEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomizationAddToolBar event.
	/// </summary>
	public class _DCommandBarsFrameEvents_CustomizationAddToolBarEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsFrameEvents_CustomizationAddToolBarEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnCustomizationDeleteToolBar event.
	/// </summary>
	public class _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent
	{
		public XtremeCommandBars.CommandBar toolBar;
		
		public _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent(XtremeCommandBars.CommandBar toolBar)
		{
			this.toolBar = toolBar;
		}
	}

	/// <summary>
	/// Event arguments class for the OnControlNotify event.
	/// </summary>
	public class _DCommandBarsFrameEvents_ControlNotifyEvent
	{
		public XtremeCommandBars.CommandBarControl control;
		public int code;
		public object notifyData;
		public object handled;
		
		public _DCommandBarsFrameEvents_ControlNotifyEvent(XtremeCommandBars.CommandBarControl control, int code, object notifyData, object handled)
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
	public class _DCommandBarsFrameEvents_GetActiveDocumentIDEvent
	{
		public int id;
		
		public _DCommandBarsFrameEvents_GetActiveDocumentIDEvent(int id)
		{
			this.id = id;
		}
	}

	/// <summary>
	/// Event arguments class for the OnOLEStartDrag event.
	/// </summary>
	public class _DCommandBarsFrameEvents_OLEStartDragEvent
	{
		public XtremeCommandBars.DataObject data;
		public int allowedEffects;
		
		public _DCommandBarsFrameEvents_OLEStartDragEvent(XtremeCommandBars.DataObject data, int allowedEffects)
		{
			this.data = data;
			this.allowedEffects = allowedEffects;
		}
	}

	/// <summary>
	/// Event arguments class for the OnOLECompleteDrag event.
	/// </summary>
	public class _DCommandBarsFrameEvents_OLECompleteDragEvent
	{
		public int effect;
		
		public _DCommandBarsFrameEvents_OLECompleteDragEvent(int effect)
		{
			this.effect = effect;
		}
	}

}
