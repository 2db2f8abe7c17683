/*
 * Proxy for a COM dialog object: each Show* call opens one dialog through its dispatch ID and
 * returns an int, GetNextFileName returns one name per call, and AboutBox uses the standard ID
 * -552.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// TypeLibType 0x22 is FCanCreate (0x2) | FControl (0x20); unlike the 0x26 on the other control
    /// classes it lacks FLicensed (0x4).
    /// </summary>
    [ComSourceInterfaces(typeof(_DCommonDialogEvents)), ClassInterface(ClassInterfaceType.None), Guid("53F8B853-02C0-4164-8787-4A426E3B53AF"), TypeLibType(0x22), ComImport]
    public class CommonDialogClass : _DCommonDialog, CommonDialog, _DCommonDialogEvents_Event
    {
        /// <summary>
        /// Dispatch IDs here are hex: 0x19 is 25, 0x1a is 26, 0x1c is 28, rising to 0x23, which is
        /// 35, for ShowPrinter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x19)]
        public virtual extern int ShowColor();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x1a)]
        public virtual extern int ShowOpen();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int ShowSave();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int ShowBrowseFolder();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(30)]
        public virtual extern int ShowFont();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern int ShowHelp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern int ShowTipOfTheDay(bool Startup);
        /// <summary>
        /// The MDI client window handle travels as a 32-bit OLE_HANDLE int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(0x21)]
        public virtual extern int ShowWindowList([ComAliasName("stdole.OLE_HANDLE")] int hWndMDIClient);
        /// <summary>
        /// The BSTR result is converted to a .NET string on return.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern string GetNextFileName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern int ShowPrinter();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
