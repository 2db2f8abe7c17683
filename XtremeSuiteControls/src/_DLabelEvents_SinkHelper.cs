/*
 * Receives label events as a COM sink and forwards each one to the matching delegate if it is set.
 * Click and DblClick pass no arguments, while the mouse events pass the button and shift values
 * and the coordinates through unchanged.
 */
namespace XtremeSuiteControls
{
	using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    #region _DLabelEvents_SinkHelper

    /// <summary>
    /// No class interface is generated, so COM reaches this object only through the label event
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DLabelEvents_SinkHelper
        : _DLabelEvents
    {
        public _DLabelEvents_ClickEventHandler m_ClickDelegate;

        public _DLabelEvents_DblClickEventHandler m_DblClickDelegate;

        public _DLabelEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _DLabelEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _DLabelEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Holds the advise cookie that cancels this sink's subscription.
        /// </summary>
        public int m_dwCookie;

        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate();
        }

        /// <summary>
        /// The arguments reach the delegate unchanged; nothing happens while no MouseDown handler
        /// is set.
        /// </summary>
        public void MouseDown(
                Int16 Button,
                Int16 Shift,
                Int32 x,
                Int32 y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, x, y);
        }

        public void MouseMove(
                Int16 Button,
                Int16 Shift,
                Int32 x,
                Int32 y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(Button, Shift, x, y);
        }

        public void MouseUp(
                Int16 Button,
                Int16 Shift,
                Int32 x,
                Int32 y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, x, y);
        }

        /// <summary>
        /// The cookie and all delegates start empty until a subscriber sets them.
        /// </summary>
        internal _DLabelEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }
    #endregion
}
