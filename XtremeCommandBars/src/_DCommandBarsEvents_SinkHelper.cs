/*
 * Receives the command bars component's notifications through its outgoing interface and passes
 * each one to the delegate field of the matching name. A method whose delegate is null does
 * nothing, so an instance answers only the notifications whose fields were assigned. Several
 * callbacks take ref parameters: whatever the handler writes to them goes back to the native
 * caller. With no handler, the caller gets its own values back unchanged. m_dwCookie holds the
 * value an Advise call returns, for a later Unadvise.
 */
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DCommandBarsEvents_SinkHelper : _DCommandBarsEvents
    {
        /// <summary>
        /// One public field per notification; callers assign the ones they need, and the methods
        /// below read them on every call, so later assignments take effect at once.
        /// </summary>
        public _DCommandBarsEvents_ExecuteEventHandler m_ExecuteDelegate;
        public _DCommandBarsEvents_UpdateEventHandler m_UpdateDelegate;
        public _DCommandBarsEvents_ResizeEventHandler m_ResizeDelegate;
        public _DCommandBarsEvents_GetClientBordersWidthEventHandler m_GetClientBordersWidthDelegate;
        public _DCommandBarsEvents_ControlSelectedEventHandler m_ControlSelectedDelegate;
        public _DCommandBarsEvents_InitCommandsPopupEventHandler m_InitCommandsPopupDelegate;
        public _DCommandBarsEvents_ResizeClientEventHandler m_ResizeClientDelegate;
        public _DCommandBarsEvents_SpecialColorChangedEventHandler m_SpecialColorChangedDelegate;
        public _DCommandBarsEvents_RepositionAlignedControlsEventHandler m_RepositionAlignedControlsDelegate;
        public _DCommandBarsEvents_CustomizationEventHandler m_CustomizationDelegate;
        public _DCommandBarsEvents_ToolBarVisibleChangedEventHandler m_ToolBarVisibleChangedDelegate;
        public _DCommandBarsEvents_ControlRButtonUpEventHandler m_ControlRButtonUpDelegate;
        public _DCommandBarsEvents_CustomizationDoneEventHandler m_CustomizationDoneDelegate;
        public _DCommandBarsEvents_CommandBarKeyDownEventHandler m_CommandBarKeyDownDelegate;
        public _DCommandBarsEvents_ToolBarContextMenuEventHandler m_ToolBarContextMenuDelegate;
        public _DCommandBarsEvents_TrackingModeChangedEventHandler m_TrackingModeChangedDelegate;
        public _DCommandBarsEvents_CustomizationResetToolBarEventHandler m_CustomizationResetToolBarDelegate;
        public _DCommandBarsEvents_CustomizationAddToolBarEventHandler m_CustomizationAddToolBarDelegate;
        public _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler m_CustomizationDeleteToolBarDelegate;
        public _DCommandBarsEvents_ControlNotifyEventHandler m_ControlNotifyDelegate;
        public _DCommandBarsEvents_GetActiveDocumentIDEventHandler m_GetActiveDocumentIDDelegate;
        public _DCommandBarsEvents_CustomizationResetAllEventHandler m_CustomizationResetAllDelegate;
        public _DCommandBarsEvents_MessageBarClosedEventHandler m_MessageBarClosedDelegate;
        public _DCommandBarsEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public _DCommandBarsEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        /// <summary>
        /// Cookie from Advise; Unadvise needs it to detach this instance from the source.
        /// </summary>
        public int m_dwCookie;

        public void Execute(CommandBarControl Ctrl)
        {
            if (m_ExecuteDelegate != null)
                m_ExecuteDelegate(Ctrl);
        }

        public void Update(CommandBarControl Ctrl)
        {
            if (m_UpdateDelegate != null)
                m_UpdateDelegate(Ctrl);
        }

        public void Resize()
        {
            if (m_ResizeDelegate != null)
                m_ResizeDelegate();
        }

        /// <summary>
        /// Handlers report border widths by writing to the ref arguments, which the native caller
        /// reads back; the order here is left, right, top, bottom.
        /// </summary>
        public void GetClientBordersWidth(ref int pLeft, ref int pRight, ref int pTop, ref int pBottom)
        {
            if (m_GetClientBordersWidthDelegate != null)
                m_GetClientBordersWidthDelegate(ref pLeft, ref pRight, ref pTop, ref pBottom);
        }

        public void ControlSelected(CommandBarControl Ctrl)
        {
            if (m_ControlSelectedDelegate != null)
                m_ControlSelectedDelegate(Ctrl);
        }

        public void InitCommandsPopup(CommandBar Bar)
        {
            if (m_InitCommandsPopupDelegate != null)
                m_InitCommandsPopupDelegate(Bar);
        }

        /// <summary>
        /// Plain input values in left, top, right, bottom order, unlike the order used by
        /// GetClientBordersWidth.
        /// </summary>
        public void ResizeClient(int Left, int Top, int Right, int Bottom)
        {
            if (m_ResizeClientDelegate != null)
                m_ResizeClientDelegate(Left, Top, Right, Bottom);
        }

        public void SpecialColorChanged()
        {
            if (m_SpecialColorChangedDelegate != null)
                m_SpecialColorChangedDelegate();
        }

        /// <summary>
        /// The ref rectangle is in left, top, right, bottom order; a handler that changes it passes
        /// the new edges back, and with no handler they return unchanged.
        /// </summary>
        public void RepositionAlignedControls(ref int pLeft, ref int pTop, ref int pRight, ref int pBottom)
        {
            if (m_RepositionAlignedControlsDelegate != null)
                m_RepositionAlignedControlsDelegate(ref pLeft, ref pTop, ref pRight, ref pBottom);
        }

        public void Customization(CustomizeOptions Options)
        {
            if (m_CustomizationDelegate != null)
                m_CustomizationDelegate(Options);
        }

        public void ToolBarVisibleChanged(CommandBar Bar)
        {
            if (m_ToolBarVisibleChangedDelegate != null)
                m_ToolBarVisibleChangedDelegate(Bar);
        }

        public void ControlRButtonUp(CommandBarControl Ctrl)
        {
            if (m_ControlRButtonUpDelegate != null)
                m_ControlRButtonUpDelegate(Ctrl);
        }

        public void CustomizationDone()
        {
            if (m_CustomizationDoneDelegate != null)
                m_CustomizationDoneDelegate();
        }

        /// <summary>
        /// KeyCode is ref, so a handler can replace the key code the native caller goes on with;
        /// Shift is input only.
        /// </summary>
        public void CommandBarKeyDown(CommandBar Bar, ref int KeyCode, short Shift)
        {
            if (m_CommandBarKeyDownDelegate != null)
                m_CommandBarKeyDownDelegate(Bar, ref KeyCode, Shift);
        }

        public void ToolBarContextMenu(CommandBar Bar, CommandBar MenuBar)
        {
            if (m_ToolBarContextMenuDelegate != null)
                m_ToolBarContextMenuDelegate(Bar, MenuBar);
        }

        public void TrackingModeChanged(CommandBar Bar, bool Tracking)
        {
            if (m_TrackingModeChangedDelegate != null)
                m_TrackingModeChangedDelegate(Bar, Tracking);
        }

        public void CustomizationResetToolBar(CommandBar Bar)
        {
            if (m_CustomizationResetToolBarDelegate != null)
                m_CustomizationResetToolBarDelegate(Bar);
        }

        public void CustomizationAddToolBar(CommandBar Bar)
        {
            if (m_CustomizationAddToolBarDelegate != null)
                m_CustomizationAddToolBarDelegate(Bar);
        }

        public void CustomizationDeleteToolBar(CommandBar Bar)
        {
            if (m_CustomizationDeleteToolBarDelegate != null)
                m_CustomizationDeleteToolBarDelegate(Bar);
        }

        /// <summary>
        /// pvalue is input only; pOut is the only way the handler can answer the notification, and
        /// it stays as passed when no handler is set.
        /// </summary>
        public void ControlNotify(CommandBarControl Ctrl, int code, object pvalue, ref object pOut)
        {
            if (m_ControlNotifyDelegate != null)
                m_ControlNotifyDelegate(Ctrl, code, pvalue, ref pOut);
        }

        /// <summary>
        /// The handler reports the active document by writing to ActiveDocument; with no handler,
        /// the caller's value comes back as it was.
        /// </summary>
        public void GetActiveDocumentID(ref int ActiveDocument)
        {
            if (m_GetActiveDocumentIDDelegate != null)
                m_GetActiveDocumentIDDelegate(ref ActiveDocument);
        }

        public void CustomizationResetAll()
        {
            if (m_CustomizationResetAllDelegate != null)
                m_CustomizationResetAllDelegate();
        }

        public void MessageBarClosed(MessageBar Bar)
        {
            if (m_MessageBarClosedDelegate != null)
                m_MessageBarClosedDelegate(Bar);
        }

        /// <summary>
        /// Both arguments are ref, so a handler can replace the data object and change the drop
        /// effect that the native caller receives back.
        /// </summary>
        public void OLEStartDrag(ref DataObject pDataObject, ref int pDropEffect)
        {
            if (m_OLEStartDragDelegate != null)
                m_OLEStartDragDelegate(ref pDataObject, ref pDropEffect);
        }

        /// <summary>
        /// pDropEffect arrives from the native caller, and any value the handler assigns is passed
        /// back to it.
        /// </summary>
        public void OLECompleteDrag(ref int pDropEffect)
        {
            if (m_OLECompleteDragDelegate != null)
                m_OLECompleteDragDelegate(ref pDropEffect);
        }
        /// <summary>
        /// Internal, so instances are created only inside this assembly; every delegate starts
        /// null, which makes every callback a no-op until its field is set.
        /// </summary>
        internal _DCommandBarsEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ExecuteDelegate = null;
            m_UpdateDelegate = null;
            m_ResizeDelegate = null;
            m_GetClientBordersWidthDelegate = null;
            m_ControlSelectedDelegate = null;
            m_InitCommandsPopupDelegate = null;
            m_ResizeClientDelegate = null;
            m_SpecialColorChangedDelegate = null;
            m_RepositionAlignedControlsDelegate = null;
            m_CustomizationDelegate = null;
            m_ToolBarVisibleChangedDelegate = null;
            m_ControlRButtonUpDelegate = null;
            m_CustomizationDoneDelegate = null;
            m_CommandBarKeyDownDelegate = null;
            m_ToolBarContextMenuDelegate = null;
            m_TrackingModeChangedDelegate = null;
            m_CustomizationResetToolBarDelegate = null;
            m_CustomizationAddToolBarDelegate = null;
            m_CustomizationDeleteToolBarDelegate = null;
            m_ControlNotifyDelegate = null;
            m_GetActiveDocumentIDDelegate = null;
            m_CustomizationResetAllDelegate = null;
            m_MessageBarClosedDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLECompleteDragDelegate = null;
        }
    }
}
