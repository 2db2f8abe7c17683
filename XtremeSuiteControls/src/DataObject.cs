/*
 * Late-bound data object. GetFormat asks whether an int format is present, and GetData and SetData
 * read and write a VARIANT for a format. Files returns a string collection, and Clear empties the
 * object. InterfaceType 2 makes it IDispatch-only, so every call goes through Invoke with the
 * given dispatch ID.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x1000 is FDispatchable.
    /// </summary>
    [ComImport, Guid("82B3D31B-C5FB-4FB7-A0E0-B78FB4B1F2FD"), TypeLibType(0x1000), InterfaceType(2)]
    public interface DataObject
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        bool GetFormat(int Format);
        [DispId(1)]
        DataObjectFiles Files { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] get; }
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData(int Format);
        /// <summary>
        /// Both parameters are optional VARIANTs, so callers may pass only a value, only a format,
        /// or neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)] 
        void SetData([Optional, In, MarshalAs(UnmanagedType.Struct)] object vValue, [MarshalAs(UnmanagedType.Struct), In, Optional] object Format);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Clear();
    }
}
