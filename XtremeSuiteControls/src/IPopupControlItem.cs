/*
 * Declares dispatch methods for one popup item. They assign icons from a handle, center the icon,
 * and recalculate the item's height and width.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("569C30D0-E2D7-4AE7-ACCF-EC2209058C15")]
    [ComImport]
    public interface IPopupControlItem
    {
        /// <summary>
        /// Unlike SetIcon, this method also takes a TransparentColor, an OLE_COLOR in a uint,
        /// alongside the handle and the XTPPopupItemIcon slot.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIcons([ComAliasName("stdole.OLE_HANDLE")] int Handle, [ComAliasName("stdole.OLE_COLOR")] uint TransparentColor, XTPPopupItemIcon itemIcon);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CenterIcon();
        /// <summary>
        /// The handle is an OLE_HANDLE carried in a 32-bit int, as in SetIcons.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void SetIcon([ComAliasName("stdole.OLE_HANDLE")] int Handle, XTPPopupItemIcon itemIcon);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void CalculateHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void CalculateWidth();
    }
}
