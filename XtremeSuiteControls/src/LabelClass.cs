/*
 * Declares the managed wrapper for a licensed native label ActiveX control, whose events come
 * through _DLabelEvents.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list of event interfaces, ended by a
    /// double null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("XtremeSuiteControls._DLabelEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("4C163B0C-2E30-4137-BE03-DCDC810F1A13")]
    [ComImport]
    public class LabelClass : _DLabel, Label, _DLabelEvents_Event
    {
        /// <summary>
        /// DispId -552 is the standard about-box ID.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
}
