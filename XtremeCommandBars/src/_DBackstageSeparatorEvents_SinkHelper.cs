/*
 * Event sink for the backstage separator interface that holds no handlers, only the cookie a
 * connection point's Advise call returns.
 */
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DBackstageSeparatorEvents_SinkHelper : _DBackstageSeparatorEvents
    {
        public int m_dwCookie;

        internal _DBackstageSeparatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
