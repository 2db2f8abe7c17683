/*
 * Exposes a COM form-extender control to .NET. AboutBox is bound to the standard about-box ID
 * -552, and the placement pair is bound to dispatch IDs 16 and 17.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("XtremeSuiteControls._DFormExtenderEvents\0\0"), Guid("067255A1-392D-4DFF-A119-771E9DBA5320"), ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class FormExtenderClass : _DFormExtender, FormExtender, _DFormExtenderEvents_Event
    {
        // Methods
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Its three string arguments match SavePlacement's in order and type, and each is
        /// marshaled as a BSTR.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RestorePlacement([MarshalAs(UnmanagedType.BStr)] string RegistryKey, [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.BStr)] string Section);
        /// <summary>
        /// The native object receives this call by dispatch ID 16, not by name. Changing the ID
        /// breaks the binding even if the signature stays the same.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SavePlacement([MarshalAs(UnmanagedType.BStr)] string RegistryKey, [MarshalAs(UnmanagedType.BStr)] string AppName, [MarshalAs(UnmanagedType.BStr)] string Section);
    }
}
