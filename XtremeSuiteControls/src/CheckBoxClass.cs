/*
 * Managed proxy for a COM check-box control. Because of ComImport and this Guid, `new
 * CheckBoxClass()` creates the COM object. Extern members have no managed body, and the runtime
 * forwards each call to that object. ComSourceInterfaces exposes _DCheckBoxEvents as .NET events,
 * and DefaultMember makes Value the default member.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, DefaultMember("Value"), ComSourceInterfaces(typeof(_DCheckBoxEvents)), Guid("9E355E92-23C9-41A0-B676-E3A54A0F98C7"), TypeLibType(38), ClassInterface(ClassInterfaceType.None)]
    public class CheckBoxClass : _DCheckBox, CheckBox, _DCheckBoxEvents_Event
    {
        /// <summary>
        /// -552 is the standard OLE dispatch ID for showing a control's About box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
