/*
 * Receives status bar notifications from the native component and forwards each one to a managed
 * delegate. The event provider creates one instance per subscribed handler and sets exactly one
 * delegate field on it. It also stores the Advise cookie in m_dwCookie, so every other callback on
 * that instance does nothing when the source calls it.
 */
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IStatusBarEvents_SinkHelper : IStatusBarEvents
    {
        public IStatusBarEvents_MouseDownEventHandler m_MouseDownDelegate;
        public IStatusBarEvents_MouseUpEventHandler m_MouseUpDelegate;
        public IStatusBarEvents_PaneDblClickEventHandler m_PaneDblClickDelegate;
        public IStatusBarEvents_PaneClickEventHandler m_PaneClickDelegate;
        public IStatusBarEvents_SwitchPaneClickEventHandler m_SwitchPaneClickDelegate;
        public IStatusBarEvents_SliderPaneClickEventHandler m_SliderPaneClickDelegate;
        /// <summary>
        /// Connection cookie from Advise; the provider passes it to Unadvise to detach this sink,
        /// and it stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        public void MouseDown(short Button, short Shift, int x, int y)
        {
            // The null check makes each callback a no-op for the events this instance was not
            // subscribed for, since the provider sets only one delegate per sink.
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(Button, Shift, x, y);
        }

        public void MouseUp(short Button, short Shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(Button, Shift, x, y);
        }

        public void PaneDblClick(StatusBarPane Pane)
        {
            if (m_PaneDblClickDelegate != null)
                m_PaneDblClickDelegate(Pane);
        }

        public void PaneClick(StatusBarPane Pane)
        {
            if (m_PaneClickDelegate != null)
                m_PaneClickDelegate(Pane);
        }

        public void SwitchPaneClick(StatusBarSwitchPane Pane, int SwitchState)
        {
            if (m_SwitchPaneClickDelegate != null)
                m_SwitchPaneClickDelegate(Pane, SwitchState);
        }

        public void SliderPaneClick(StatusBarSliderPane Pane, XTPSliderCommand Command, int Pos)
        {
            if (m_SliderPaneClickDelegate != null)
                m_SliderPaneClickDelegate(Pane, Command, Pos);
        }
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, can create sinks; every
        /// delegate starts null, which silences all six callbacks until one field is assigned.
        /// </summary>
        internal IStatusBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_PaneDblClickDelegate = null;
            m_PaneClickDelegate = null;
            m_SwitchPaneClickDelegate = null;
            m_SliderPaneClickDelegate = null;
        }
    }
}
