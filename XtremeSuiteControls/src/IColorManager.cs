/*
 * Declares a dispatch-only color manager interface. It reports the current system theme and lets
 * one color slot, chosen by XTPColorManagerColor, be overridden.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("63C40CBE-DE43-4B56-BCEB-E14B825CF245"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IColorManager
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        XTPCurrentSystemTheme GetCurrentSystemTheme();
        /// <summary>
        /// Color is an OLE_COLOR carried in a uint, laid out 0x00BBGGRR. For example, 0x000000FF is
        /// pure red.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetColor(XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);
    }
}
