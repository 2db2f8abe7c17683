/*
 * Creatable, licensed COM resizer control with no managed logic; each extern member is run by the
 * COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeSuiteControls._DResizerEvents\0\0"), Guid("4419A1F0-6AC1-4142-AA59-7650D74DD97B")]
    public class ResizerClass : _DResizer, Resizer, _DResizerEvents_Event
    {
        /// <summary>
        /// Passes a control name as a BSTR, together with integer x, y, width and height, to the
        /// COM object in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void AddControl([MarshalAs(UnmanagedType.BStr)] string Name, int x, int y, int Width, int Height);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
}
