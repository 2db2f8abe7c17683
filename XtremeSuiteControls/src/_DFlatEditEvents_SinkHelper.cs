/*
 * Receives flat edit box events from COM and forwards each one to a single .NET delegate. Every
 * event method checks its own delegate field and returns without doing anything when that field is
 * null, so a sink set up for one event ignores all the others. Parameters passed by ref go to the
 * delegate by ref, so values the handler writes are written back to the COM caller. m_dwCookie
 * holds the advisory cookie used to unadvise the sink.
 */
using System.Runtime.InteropServices;
namespace XtremeSuiteControls
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DFlatEditEvents_SinkHelper : _DFlatEditEvents
    {
        /// <summary>
        /// There is one field per event; the constructor starts every field as null, and a provider
        /// sets the one it needs.
        /// </summary>
        public _DFlatEditEvents_ChangeEventHandler m_ChangeDelegate;
        public _DFlatEditEvents_ClickEventHandler m_ClickDelegate;
        public _DFlatEditEvents_DblClickEventHandler m_DblClickDelegate;
        public _DFlatEditEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DFlatEditEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DFlatEditEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DFlatEditEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DFlatEditEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DFlatEditEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DFlatEditEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public _DFlatEditEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        public _DFlatEditEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public _DFlatEditEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        public _DFlatEditEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        public _DFlatEditEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        /// <summary>
        /// The cookie returned by the connection point's Advise; it is 0 until set.
        /// </summary>
        public int m_dwCookie;
        public void Change()
        {
            // A null delegate makes the event a no-op, and that is what the sink does for every
            // event it was not set up for.
            if (m_ChangeDelegate == null)
                return;
            m_ChangeDelegate();
        }
        public void Click()
        {
            if (m_ClickDelegate == null)
                return;
            m_ClickDelegate();
        }
        public void DblClick()
        {
            if (m_DblClickDelegate == null)
                return;
            m_DblClickDelegate();
        }
        /// <summary>
        /// Button, Shift and the x and y coordinates pass through unchanged, as they do in
        /// MouseMove and MouseUp below.
        /// </summary>
        public void MouseDown(short Button, short Shift, int x, int y)
        {
            if (m_MouseDownDelegate == null)
                return;
            m_MouseDownDelegate(Button, Shift, x, y);
        }
        public void MouseMove(short Button, short Shift, int x, int y)
        {
            if (m_MouseMoveDelegate == null)
                return;
            m_MouseMoveDelegate(Button, Shift, x, y);
        }
        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate == null)
                return;
            m_MouseUpDelegate(Button, Shift, x, y);
        }
        /// <summary>
        /// KeyCode is passed by ref, so if the handler changes it, the new value is written back to
        /// the caller when this returns.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (m_KeyDownDelegate == null)
                return;
            m_KeyDownDelegate(ref KeyCode, Shift);
        }
        /// <summary>
        /// A handler that changes KeyAscii has the new value written back to the caller.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate == null)
                return;
            m_KeyPressDelegate(ref KeyAscii);
        }
        /// <summary>
        /// Like KeyDown, KeyCode is passed by ref while Shift is passed by value.
        /// </summary>
        public void KeyUp(ref short KeyCode, short Shift)
        {
            if (m_KeyUpDelegate == null)
                return;
            m_KeyUpDelegate(ref KeyCode, Shift);
        }
        /// <summary>
        /// Effect is passed by ref so the handler's chosen value reaches the caller; Data and the
        /// remaining arguments are passed by value.
        /// </summary>
        public void OLEDragOver(DataObject Data, ref int Effect, short Button, short Shift, int x, int y, short State)
        {
            if (m_OLEDragOverDelegate == null)
                return;
            m_OLEDragOverDelegate(Data, ref Effect, Button, Shift, x, y, State);
        }
        public void OLEDragDrop(DataObject Data, ref int Effect, short Button, short Shift, int x, int y)
        {
            if (m_OLEDragDropDelegate == null)
                return;
            m_OLEDragDropDelegate(Data, ref Effect, Button, Shift, x, y);
        }
        /// <summary>
        /// Both Data and AllowedEffects are passed by ref, so the handler may replace the data
        /// object as well as change the allowed effects.
        /// </summary>
        public void OLEStartDrag(ref DataObject Data, ref int AllowedEffects)
        {
            if (m_OLEStartDragDelegate == null)
                return;
            m_OLEStartDragDelegate(ref Data, ref AllowedEffects);
        }
        /// <summary>
        /// Effect is passed by ref, so the handler's value goes back to the caller.
        /// </summary>
        public void OLECompleteDrag(ref int Effect)
        {
            if (m_OLECompleteDragDelegate == null)
                return;
            m_OLECompleteDragDelegate(ref Effect);
        }
        /// <summary>
        /// Both values are passed by ref, so the handler's UseDefaultCursors choice goes back to
        /// the caller along with Effect.
        /// </summary>
        public void OLEGiveFeedback(ref int Effect, ref bool UseDefaultCursors)
        {
            if (m_OLEGiveFeedbackDelegate == null)
                return;
            m_OLEGiveFeedbackDelegate(ref Effect, ref UseDefaultCursors);
        }
        /// <summary>
        /// DataFormat is passed by ref and Data by value, so only a changed format flows back.
        /// </summary>
        public void OLESetData(DataObject Data, ref short DataFormat)
        {
            if (m_OLESetDataDelegate == null)
                return;
            m_OLESetDataDelegate(Data, ref DataFormat);
        }
        /// <summary>
        /// Every delegate starts null and the cookie starts at 0, so the sink forwards nothing
        /// until one delegate field is assigned.
        /// </summary>
        internal _DFlatEditEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_OLEDragOverDelegate = null;
            m_OLEDragDropDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLECompleteDragDelegate = null;
            m_OLEGiveFeedbackDelegate = null;
            m_OLESetDataDelegate = null;
        }
    }
}
