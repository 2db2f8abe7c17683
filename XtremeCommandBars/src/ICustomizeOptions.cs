/*
 * Adds a page through one dispatch call, given its index, a window handle and a caption. hWnd is
 * passed as an int under the stdole.OLE_HANDLE alias, and Caption is passed as a BSTR.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("945A7810-67F5-4768-A6C4-24019A28EA09"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface ICustomizeOptions
    {
        [DispId(13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddPage(int nIndex, [ComAliasName("stdole.OLE_HANDLE")] int hWnd, [MarshalAs(UnmanagedType.BStr)] string Caption);
    }
}
