/*
 * Creatable, licensed COM slider control whose default member is Value; new activates it by its
 * class Guid, and its events come through the listed source interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("D3FDD634-A1D8-4031-B386-62425AD2946D"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DSliderEvents\0\0"), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None)]
    public class SliderClass : _DSlider, Slider, _DSliderEvents_Event
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
