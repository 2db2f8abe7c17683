/*
 * Hidden, COM-invisible event interface that ITabToolBarEvents_EventProvider implements over the
 * ITabToolBarEvents source.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(ITabToolBarEvents), typeof(ITabToolBarEvents_EventProvider))]
    public interface ITabToolBarEvents_Event
    {
    }
}
