/*
 * Creatable, licensed COM progress-bar control with no managed logic: new activates it by its
 * class Guid, each extern member is carried out by the COM object, and events arrive through the
 * listed source interface.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("39E2F276-655E-4CF1-BC68-8C25810FAF64"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), DefaultMember("Value")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("XtremeSuiteControls._DProgressBarEvents\0\0")]
    public class ProgressBarClass : _DProgressBar, ProgressBar, _DProgressBarEvents_Event
    {
        /// <summary>
        /// Dispatch id -552 is the standard about-box id for OLE controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void RefreshBar();
    }
}
