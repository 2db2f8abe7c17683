/*
 * Holds only the advisory cookie for a taskbar-manager event sink, starting at 0, and declares no
 * handler fields.
 */
using System.Runtime.InteropServices;
namespace XtremeSuiteControls
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTaskbarManagerEvents_SinkHelper : _DTaskbarManagerEvents
    {
        public int m_dwCookie;
        internal _DTaskbarManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
