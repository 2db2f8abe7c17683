/*
 * Declares the COM class behind a popup item, whose extern methods are forwarded by DispId to the
 * control. It implements PopupControlItem, the type that PopupControlClass.AddItem and Item
 * return.
 */
namespace XtremeSuiteControls
{
    [System.Runtime.InteropServices.Guid("1AC5136A-B94D-4848-955C-1D0AFDD2862F")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PopupControlItemClass : IPopupControlItem, PopupControlItem
    {
        /// <summary>
        /// Handle is a stdole.OLE_HANDLE carried as a 32-bit int and passed along with an
        /// XTPPopupItemIcon value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        public virtual extern void SetIcon([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Handle, XTPPopupItemIcon itemIcon);

        /// <summary>
        /// SetIcons takes the same handle and XTPPopupItemIcon arguments as SetIcon, plus a
        /// TransparentColor in OLE_COLOR form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        public virtual extern void SetIcons([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int Handle, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")] uint TransparentColor, XTPPopupItemIcon itemIcon);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        public virtual extern void CenterIcon();

        /// <summary>
        /// CalculateHeight and CalculateWidth take no arguments and return nothing, so any size
        /// they compute is not handed back to the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        public virtual extern void CalculateHeight();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern void CalculateWidth();
    }
}
