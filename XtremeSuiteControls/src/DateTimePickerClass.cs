/*
 * Proxy for a COM date-time picker control: constructing it creates the COM object from this Guid,
 * _DDateTimePickerEvents surface as .NET events, and DefaultMember makes Value the default member.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, ComSourceInterfaces(typeof(_DDateTimePickerEvents)), TypeLibType(0x26), DefaultMember("Value"), Guid("CCA2FD5D-EE8F-4544-9F93-F9A1CAA03FE6"), ClassInterface(ClassInterfaceType.None)]
    public class DateTimePickerClass : _DDateTimePicker, DateTimePicker, _DDateTimePickerEvents_Event
    {
        /// <summary>
        /// -552 is the standard About-box dispatch ID.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();
    }
}
