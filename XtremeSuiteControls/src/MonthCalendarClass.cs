/*
 * Declares the creatable COM class behind the month calendar control. It joins the control's
 * dispatch interfaces with the event interface, so .NET code can subscribe to the events of the
 * source interface named by ComSourceInterfaces.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("78189C1F-F41B-45A1-9370-6AB5C1CEB436")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(_DMonthCalendarEvents))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Reflection.DefaultMember("Value")]
    public class MonthCalendarClass : _DMonthCalendar, MonthCalendar, _DMonthCalendarEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX used by ActiveX controls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();
    }
}
