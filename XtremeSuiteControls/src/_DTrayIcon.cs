/*
 * Declares the dispatch interface for a COM tray icon, used to show a balloon tip and to move a
 * window to and from the tray.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("0383B7D3-A2ED-489C-983A-A54B4C40B99F"), TypeLibType(4112), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DTrayIcon
    {
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowBalloonTip(int Timeout, [MarshalAs(UnmanagedType.BStr)] string TipTitle, [MarshalAs(UnmanagedType.BStr)] string TipText, int TipIcon);
        /// <summary>
        /// hWnd uses the stdole OLE_HANDLE alias, so the window handle crosses as a 32-bit int.
        /// MaximizeFromTray takes it the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void MinimizeToTray([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MaximizeFromTray([ComAliasName("stdole.OLE_HANDLE")] int hWnd);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
