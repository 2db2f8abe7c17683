/*
 * Proxy for a creatable COM object with two late-bound calls, dispatch IDs 1 and 2: one sets a
 * single indexed color, the other reads the current system theme; no event interface is declared
 * for it.
 */
namespace XtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("E232C4DB-8C00-4F05-AF87-9F05BCB55475"), ClassInterface(ClassInterfaceType.None)]
    public class ColorManagerClass : IColorManager, ColorManager
    {
        /// <summary>
        /// Color is an OLE_COLOR held as a uint, so in the 0x00BBGGRR layout pure red is
        /// 0x000000FF; Index selects the XTPColorManagerColor entry to change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetColor(XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern XTPCurrentSystemTheme GetCurrentSystemTheme();
    }
}
