/*
 * Creatable COM tab-page control; unlike the other control classes here, its type flags omit
 * licensing, and its events arrive through the listed source interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeSuiteControls._DTabControlPageEvents\0\0"), Guid("A0015A92-1CE1-479C-9233-8A673C5D218E"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class TabControlPageClass : _DTabControlPage, TabControlPage, _DTabControlPageEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
