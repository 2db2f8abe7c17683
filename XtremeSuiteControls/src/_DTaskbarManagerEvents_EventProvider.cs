/*
 * Wraps a COM object as the connection point container for taskbar-manager events. Init looks up
 * the connection point by a fixed interface id and starts an empty sink list. Dispose runs the
 * finalization logic once, then suppresses later finalization.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace XtremeSuiteControls
{
    internal sealed partial class _DTaskbarManagerEvents_EventProvider : _DTaskbarManagerEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid riid = new Guid(new byte[] { 205, 190, 56, 248, 37, 137, 93, 66, 134, 61, 152, 102, 54, 199, 243, 58 });
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new ArrayList();
        }
        public _DTaskbarManagerEvents_EventProvider(object RCWToWrap)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWToWrap;
        }
        public void Dispose()
        {
            // this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
