/*
 * Receives tree view events from COM and forwards each one to the delegate stored for it, if any.
 * Each method checks only its own field and returns when that field is null, so one instance can
 * carry any mix of handlers. The public delegate fields and m_dwCookie are filled in by code
 * outside this class. Parameters declared ref pass values the handler writes back to the caller
 * through COM.
 */
#pragma warning disable 1591
namespace XtremeSuiteControls
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface, so COM calls the sink only through the
    /// tree view event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DTreeViewEvents_SinkHelper : XtremeSuiteControls._DTreeViewEvents
    {
       
        public XtremeSuiteControls._DTreeViewEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_CancelLabelEditEventHandler m_CancelLabelEditDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_NodeCheckEventHandler m_NodeCheckDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_MouseDownEventHandler m_MouseDownDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_MouseUpEventHandler m_MouseUpDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_KeyDownEventHandler m_KeyDownDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_KeyPressEventHandler m_KeyPressDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_KeyUpEventHandler m_KeyUpDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_DblClickEventHandler m_DblClickDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_ExpandEventHandler m_ExpandDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_CollapseEventHandler m_CollapseDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_NodeClickEventHandler m_NodeClickDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_ExpandingEventHandler m_ExpandingDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
       
        public XtremeSuiteControls._DTreeViewEvents_OLESetDataEventHandler m_OLESetDataDelegate;
       
        /// <summary>
        /// Left at 0 by the constructor; whoever advises this sink stores the returned cookie here
        /// for the later Unadvise.
        /// </summary>
        public int m_dwCookie;
       
        /// <summary>
        /// Cancel is passed by ref, so a value the handler writes goes back to the control; with no
        /// handler it comes back unchanged.
        /// </summary>
        public void BeforeLabelEdit(ref short Cancel)
        {
            if (m_BeforeLabelEditDelegate != null) m_BeforeLabelEditDelegate(ref Cancel);
        }
       
        /// <summary>
        /// Both Cancel and NewText are passed by ref, so changes the handler makes to either are
        /// returned to the control.
        /// </summary>
        public void AfterLabelEdit(ref short Cancel, ref string NewText)
        {
            if (m_AfterLabelEditDelegate != null) m_AfterLabelEditDelegate(ref Cancel, ref NewText);
        }
       
        public void CancelLabelEdit()
        {
            if (m_CancelLabelEditDelegate != null) m_CancelLabelEditDelegate();
        }
       
        /// <summary>
        /// The node is passed on as given, with no null check on it.
        /// </summary>
        public void NodeCheck(XtremeSuiteControls.TreeViewNode Node)
        {
            if (m_NodeCheckDelegate != null) m_NodeCheckDelegate(Node);
        }
       
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(Button, Shift, x, y);
        }
       
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(Button, Shift, x, y);
        }
       
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(Button, Shift, x, y);
        }
       
        /// <summary>
        /// KeyCode is passed by ref so the handler can change it, while Shift is passed by value.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, Shift);
        }
       
        /// <summary>
        /// KeyAscii is passed by ref, so the handler's change to it reaches the control.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
        }
       
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, Shift);
        }
       
        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }
       
        public void Expand(XtremeSuiteControls.TreeViewNode Item)
        {
            if (m_ExpandDelegate != null) m_ExpandDelegate(Item);
        }
       
        public void Collapse(XtremeSuiteControls.TreeViewNode Item)
        {
            if (m_CollapseDelegate != null) m_CollapseDelegate(Item);
        }
       
        public void NodeClick(XtremeSuiteControls.TreeViewNode Node)
        {
            if (m_NodeClickDelegate != null) m_NodeClickDelegate(Node);
        }
       
        public void Expanding(XtremeSuiteControls.TreeViewNode Item)
        {
            if (m_ExpandingDelegate != null) m_ExpandingDelegate(Item);
        }
       
        /// <summary>
        /// Effect is passed by ref so the handler's chosen effect reaches the caller; the data
        /// object and mouse values are passed by value.
        /// </summary>
        public void OLEDragOver(XtremeSuiteControls.DataObject Data, ref int Effect, short Button, short Shift, int x, int y, short State)
        {
            if (m_OLEDragOverDelegate != null) m_OLEDragOverDelegate(Data, ref Effect, Button, Shift, x, y, State);
        }
       
        public void OLEDragDrop(XtremeSuiteControls.DataObject Data, ref int Effect, short Button, short Shift, int x, int y)
        {
            if (m_OLEDragDropDelegate != null) m_OLEDragDropDelegate(Data, ref Effect, Button, Shift, x, y);
        }
       
        /// <summary>
        /// Both Data and AllowedEffects are passed by ref, so the handler can replace the data
        /// object or change the allowed effects.
        /// </summary>
        public void OLEStartDrag(ref XtremeSuiteControls.DataObject Data, ref int AllowedEffects)
        {
            if (m_OLEStartDragDelegate != null) m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
        }
       
        /// <summary>
        /// Effect is passed by ref; with no handler it is returned as received.
        /// </summary>
        public void OLECompleteDrag(ref int Effect)
        {
            if (m_OLECompleteDragDelegate != null) m_OLECompleteDragDelegate(ref Effect);
        }
       
        /// <summary>
        /// Both values are passed by ref, so the handler can change the effect and whether default
        /// cursors are used.
        /// </summary>
        public void OLEGiveFeedback(ref int Effect, ref bool UseDefaultCursors)
        {
            if (m_OLEGiveFeedbackDelegate != null) m_OLEGiveFeedbackDelegate(ref Effect, ref UseDefaultCursors);
        }
       
        /// <summary>
        /// DataType is passed by ref so the handler's value returns to the caller; Data is passed
        /// by value.
        /// </summary>
        public void OLESetData(XtremeSuiteControls.DataObject Data, ref short DataType)
        {
            if (m_OLESetDataDelegate != null) m_OLESetDataDelegate(Data, ref DataType);
        }
        /// <summary>
        /// Sets the cookie to 0 and every delegate to null, so until fields are assigned every
        /// event method returns without doing anything.
        /// </summary>
        internal _DTreeViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeLabelEditDelegate = null;
            m_AfterLabelEditDelegate = null;
            m_CancelLabelEditDelegate = null;
            m_NodeCheckDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_DblClickDelegate = null;
            m_ExpandDelegate = null;
            m_CollapseDelegate = null;
            m_NodeClickDelegate = null;
            m_ExpandingDelegate = null;
            m_OLEDragOverDelegate = null;
            m_OLEDragDropDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLECompleteDragDelegate = null;
            m_OLEGiveFeedbackDelegate = null;
            m_OLESetDataDelegate = null;
        }
    }
}
#pragma warning restore 1591
