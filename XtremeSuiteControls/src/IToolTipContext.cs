/*
 * Declares dispatch methods that configure a tooltip context. They set its margin,
 * title-and-description display with an icon, and image display, and check for balloon-style
 * support.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("ABBB9842-AE6D-46A8-BC77-CEE7D5CE9ED7")]
    [ComImport]
    public interface IToolTipContext
    {
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMargin(int Left, int Top, int Right, int Bottom);
        /// <summary>
        /// The bool turns the title and description on or off. IconTitle picks the XTPToolTipIcon
        /// shown with them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ShowTitleAndDescription(bool ShowTitleAndDescription, XTPToolTipIcon IconTitle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        bool IsBalloonStyleSupported();
        /// <summary>
        /// The bool turns image display on or off, and ImageBase is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void ShowImage(bool ShowImage, int ImageBase);
    }
}
