/*
 * Keeps the connection state for the backstage separator events. The constructor stores the source
 * as a connection point container, and Init looks up the point by interface ID and creates an
 * empty sink list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace XtremeCommandBars
{
    internal sealed partial class _DBackstageSeparatorEvents_EventProvider
        : _DBackstageSeparatorEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;

            Guid CorInterfaceGuid = new Guid("C746B3BE-A9B6-458C-8DBE-71B544CD06B4");
            m_ConnectionPointContainer.FindConnectionPoint(ref CorInterfaceGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public _DBackstageSeparatorEvents_EventProvider(Object objSource)
        {
            // Throws InvalidCastException when objSource is not a connection point container.
            m_ConnectionPointContainer = (IConnectionPointContainer)objSource;
        }
        public void Dispose()
        {
            // No event here advises a sink, so there is nothing to release; the finalizer is skipped.
            // this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
