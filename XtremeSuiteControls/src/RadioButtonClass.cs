/*
 * Creatable, licensed COM radio-button control; new activates it by its class Guid, members are
 * reached through the implemented interfaces, and events arrive through the named source
 * interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("7D0B2D5E-3B79-4A58-9314-6C0C470BC7CA"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Value")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("XtremeSuiteControls._DRadioButtonEvents\0\0")]
    public class RadioButtonClass : _DRadioButton, RadioButton, _DRadioButtonEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
