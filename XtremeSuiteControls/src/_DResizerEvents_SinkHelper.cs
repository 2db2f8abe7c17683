/*
 * Receives resizer events from COM and forwards each one to the .NET delegate stored for it, if
 * there is one. The event provider creates one instance per subscribed handler and fills only the
 * matching delegate field and the Advise cookie. The other fields stay null, so calls to their
 * methods do nothing.
 */
#pragma warning disable 1591
namespace XtremeSuiteControls
{
    /// <summary>
    /// ClassInterfaceType.None exposes no class interface, so COM reaches the sink only through the
    /// event interface it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DResizerEvents_SinkHelper : XtremeSuiteControls._DResizerEvents
    {
       
        public XtremeSuiteControls._DResizerEvents_MouseDownEventHandler m_MouseDownDelegate;
       
        public XtremeSuiteControls._DResizerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
       
        public XtremeSuiteControls._DResizerEvents_MouseUpEventHandler m_MouseUpDelegate;
       
        public XtremeSuiteControls._DResizerEvents_DblClickEventHandler m_DblClickDelegate;
       
        public XtremeSuiteControls._DResizerEvents_VScrollEventHandler m_VScrollDelegate;
       
        public XtremeSuiteControls._DResizerEvents_HScrollEventHandler m_HScrollDelegate;
       
        public XtremeSuiteControls._DResizerEvents_MouseWheelEventHandler m_MouseWheelDelegate;
       
        /// <summary>
        /// Set by the provider right after Advise, and passed back to Unadvise to disconnect this
        /// instance.
        /// </summary>
        public int m_dwCookie;
       
        /// <summary>
        /// The null check makes an event with no stored handler do nothing; the arguments are
        /// passed through unchanged.
        /// </summary>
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
       
        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }
       
        public void VScroll()
        {
            if (m_VScrollDelegate != null) m_VScrollDelegate();
        }
       
        public void HScroll()
        {
            if (m_HScrollDelegate != null) m_HScrollDelegate();
        }
       
        public void MouseWheel(short Button)
        {
            if (m_MouseWheelDelegate != null) m_MouseWheelDelegate(Button);
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, can create sinks.
        /// </summary>
        internal _DResizerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_DblClickDelegate = null;
            m_VScrollDelegate = null;
            m_HScrollDelegate = null;
            m_MouseWheelDelegate = null;
        }
    }
}
#pragma warning restore 1591
