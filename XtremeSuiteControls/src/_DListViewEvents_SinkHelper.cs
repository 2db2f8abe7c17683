/*
 * Forwards list view event calls that arrive through the _DListViewEvents interface to whichever
 * delegate is stored for that event. Each interface method checks its own public delegate field
 * and invokes it with the same arguments in the same order, or does nothing when the field is
 * null. Arguments passed by ref go straight through to the handler, so any value the handler
 * writes reaches the caller of the interface method. The internal constructor starts every
 * delegate as null and m_dwCookie as zero, so nothing is forwarded until code in the assembly
 * assigns a field.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for COM, so COM sees only the
    /// implemented _DListViewEvents interface; FHidden marks the type as hidden in type library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DListViewEvents_SinkHelper : _DListViewEvents
    {
        /// <summary>
        /// One field per event; null means no handler, and because the fields are public they can
        /// be assigned or combined directly from outside the class.
        /// </summary>
        public _DListViewEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DListViewEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DListViewEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DListViewEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DListViewEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DListViewEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DListViewEvents_DblClickEventHandler m_DblClickDelegate;
        public _DListViewEvents_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;
        public _DListViewEvents_AfterLabelEditEventHandler m_AfterLabelEditDelegate;
        public _DListViewEvents_ColumnClickEventHandler m_ColumnClickDelegate;
        public _DListViewEvents_ItemCheckEventHandler m_ItemCheckDelegate;
        public _DListViewEvents_ItemClickEventHandler m_ItemClickDelegate;
        public _DListViewEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;
        public _DListViewEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;
        public _DListViewEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        public _DListViewEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        public _DListViewEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;
        public _DListViewEvents_OLESetDataEventHandler m_OLESetDataDelegate;
        /// <summary>
        /// Set to zero at construction and neither read nor changed anywhere else in this class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// If the delegate combines several handlers, each runs in turn and sees the value of a
        /// left by the one before, so the caller gets the last written value.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref a, b);
                return;
            }
        }
        
        /// <summary>
        /// A handler may overwrite a, and the new value is returned to the caller.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref a);
                return;
            }
        }
        
        public void KeyUp(ref short a, short b)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref a, b);
                return;
            }
        }
        
        /// <summary>
        /// All four arguments are passed by value, so nothing a handler does to them reaches the
        /// caller; the same holds for MouseDown and MouseUp.
        /// </summary>
        public void MouseMove(short a, short b, int c, int d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(a, b, c, d);
                return;
            }
        }
        
        public void MouseDown(short a, short b, int c, int d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a, b, c, d);
                return;
            }
        }
        
        public void MouseUp(short a, short b, int c, int d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(a, b, c, d);
                return;
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so the call only signals that the event
        /// happened.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The single ref argument lets a handler send a changed value back before the edit goes
        /// ahead.
        /// </summary>
        public void BeforeLabelEdit(ref short a)
        {
            if (m_BeforeLabelEditDelegate != null)
            {
                m_BeforeLabelEditDelegate(ref a);
                return;
            }
        }
        
        /// <summary>
        /// Both the short and the string are ref, so a handler can replace either one, including
        /// setting the string to null.
        /// </summary>
        public void AfterLabelEdit(ref short a, ref string b)
        {
            if (m_AfterLabelEditDelegate != null)
            {
                m_AfterLabelEditDelegate(ref a, ref b);
                return;
            }
        }
        
        /// <summary>
        /// The header object is handed over as given; no copy or check is made here.
        /// </summary>
        public void ColumnClick(ListViewColumnHeader a)
        {
            if (m_ColumnClickDelegate != null)
            {
                m_ColumnClickDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Like ItemClick, passes the item through with no checks.
        /// </summary>
        public void ItemCheck(ListViewItem a)
        {
            if (m_ItemCheckDelegate != null)
            {
                m_ItemCheckDelegate(a);
                return;
            }
        }
        
        public void ItemClick(ListViewItem a)
        {
            if (m_ItemClickDelegate != null)
            {
                m_ItemClickDelegate(a);
                return;
            }
        }
        
        /// <summary>
        /// Only b is ref, so it is the one value a handler can return; the other six are read-only
        /// copies.
        /// </summary>
        public void OLEDragOver(DataObject a, ref int b, short c, short d, int e, int f, short g)
        {
            if (m_OLEDragOverDelegate != null)
            {
                m_OLEDragOverDelegate(a, ref b, c, d, e, f, g);
                return;
            }
        }
        
        /// <summary>
        /// As in OLEDragOver, only b flows back to the caller.
        /// </summary>
        public void OLEDragDrop(DataObject a, ref int b, short c, short d, int e, int f)
        {
            if (m_OLEDragDropDelegate != null)
            {
                m_OLEDragDropDelegate(a, ref b, c, d, e, f);
                return;
            }
        }
        
        /// <summary>
        /// Because a is ref, a handler can replace the DataObject itself rather than only change
        /// its contents.
        /// </summary>
        public void OLEStartDrag(ref DataObject a, ref int b)
        {
            if (m_OLEStartDragDelegate != null)
            {
                m_OLEStartDragDelegate(ref a, ref b);
                return;
            }
        }
        
        /// <summary>
        /// The handler may change a and the new value is seen by the caller.
        /// </summary>
        public void OLECompleteDrag(ref int a)
        {
            if (m_OLECompleteDragDelegate != null)
            {
                m_OLECompleteDragDelegate(ref a);
                return;
            }
        }
        
        /// <summary>
        /// Both values are ref, so a handler can change the int and the bool together.
        /// </summary>
        public void OLEGiveFeedback(ref int a, ref bool b)
        {
            if (m_OLEGiveFeedbackDelegate != null)
            {
                m_OLEGiveFeedbackDelegate(ref a, ref b);
                return;
            }
        }
        
        /// <summary>
        /// The DataObject is passed by value while b is ref, so only b can be replaced.
        /// </summary>
        public void OLESetData(DataObject a, ref short b)
        {
            if (m_OLESetDataDelegate != null)
            {
                m_OLESetDataDelegate(a, ref b);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; the explicit assignments
        /// repeat the default field values.
        /// </summary>
        internal _DListViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_DblClickDelegate = null;
            m_BeforeLabelEditDelegate = null;
            m_AfterLabelEditDelegate = null;
            m_ColumnClickDelegate = null;
            m_ItemCheckDelegate = null;
            m_ItemClickDelegate = null;
            m_OLEDragOverDelegate = null;
            m_OLEDragDropDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLECompleteDragDelegate = null;
            m_OLEGiveFeedbackDelegate = null;
            m_OLESetDataDelegate = null;
        }
    }
}
