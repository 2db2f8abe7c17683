/*
 * Wraps a creatable COM tray-icon control. The runtime dispatches its extern methods through their
 * DispIds, and its events are exposed through _DTrayIconEvents_Event. Window handles cross the
 * boundary as 32-bit ints.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Runtime.CompilerServices;

namespace XtremeSuiteControls
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("D1291C77-28F2-4057-951E-4503ABB284B3")]
    [ComSourceInterfaces("XtremeSuiteControls._DTrayIconEvents\0\0")]
    public class TrayIconClass : _DTrayIcon, TrayIcon, _DTrayIconEvents_Event
    {

        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void ShowBalloonTip(int Timeout, [MarshalAs(UnmanagedType.BStr)] string TipTitle, [MarshalAs(UnmanagedType.BStr)] string TipText, int TipIcon);

        /// <summary>
        /// A Form.Handle is an IntPtr, so it must be narrowed to int first; in a 64-bit process
        /// IntPtr.ToInt32 throws OverflowException if the value does not fit.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void MinimizeToTray([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void MaximizeFromTray([ComAliasName("stdole.OLE_HANDLE")] int hWnd);

        /// <summary>
        /// -552 is the standard OLE dispatch id for an About box, so containers can find this
        /// member by id alone.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
    }
}
