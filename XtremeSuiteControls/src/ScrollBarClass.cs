/*
 * Creatable, licensed COM scroll-bar control activated by its class Guid; its default member is
 * _Value, so late-bound default access goes to that member and not to one named Value.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DScrollBarEvents\0\0"), Guid("90C0AD1D-A2D9-4EB3-8408-83151E384C83"), DefaultMember("_Value")]
    public class ScrollBarClass : _DScrollBar, ScrollBar, _DScrollBarEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
