/*
 * Declares a COM edit control for .NET. Calls on FlatEditClass go to the native object by dispatch
 * ID. Its events arrive through the _DFlatEditEvents source interface named in the class
 * attributes.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Text"), Guid("870F45E8-FF9A-4FAB-B6C5-7034A7D7BD51"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DFlatEditEvents\0\0")]
    [ComImport]
    public class FlatEditClass : _DFlatEdit, FlatEdit, _DFlatEditEvents_Event
    {
        // Methods
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
        public virtual extern void OLEDrag();
        /// <summary>
        /// Mask and Literal are marshaled as BSTRs. Prompt is marshaled as a VARIANT and is marked
        /// optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(103)]
        public virtual extern void SetMask([In, MarshalAs(UnmanagedType.BStr)] string Mask, [In, MarshalAs(UnmanagedType.BStr)] string Literal, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Prompt);
    }
}
