/*
 * Binds the COM group-box control class for .NET. It adds only AboutBox, under the standard
 * about-box dispatch ID -552. Its events come through the _DGroupBoxEvents source interface.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("BB81E689-78FB-41D5-BDC6-A4AB41183086"), ComSourceInterfaces("XtremeSuiteControls._DGroupBoxEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class GroupBoxClass : _DGroupBox, GroupBox, _DGroupBoxEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
