/*
 * Creatable, licensed COM push-button control reached through its interfaces, since no class
 * interface is generated; construction activates it by the class Guid, and its events come from
 * the listed source interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("8E83839D-722C-425D-ADD3-ABF1C1F51B0A"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Value")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("XtremeSuiteControls._DPushButtonEvents\0\0")]
    public class PushButtonClass : _DPushButton, PushButton, _DPushButtonEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
