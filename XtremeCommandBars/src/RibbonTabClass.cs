/*
 * Binds a COM class for a ribbon tab, created from its class Guid, whose extern members forward to
 * the COM tab interface. It offers moving the tab to a new position and reading its bounds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [Guid("A331E32A-73F4-4849-A08C-8A64228AA2E3")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class RibbonTabClass : IRibbonTab, RibbonTab
    {
        /// <summary>
        /// Move takes the target position as a plain integer, with no managed range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void Move(int Index);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(110)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
    }
}
