/*
 * Binds the COM hex-edit control, whose contents move in and out as VARIANTs. SetData (ID 10)
 * hands data to the native control, and GetData (ID 12) returns it.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DHexEditEvents\0\0"), Guid("E86C1DEE-7FF2-47A0-BB2D-22AB873FBC55")]
    [ComImport]
    public class HexEditClass : _DHexEdit, HexEdit, _DHexEditEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Data is marshaled as a VARIANT, so the argument's .NET type sets the VARIANT type the
        /// native side gets. For example, a byte[] becomes a SAFEARRAY of bytes.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] object Data);
    }
}
