/*
 * Declares the coclass for a custom command-bar control. Writing new
 * CommandBarControlCustomClass() makes the runtime create the COM object registered under this
 * Guid and wrap it. Because ClassInterface is None, no class interface is generated, and callers
 * reach the object only through the two interfaces it lists. Only methods are declared here, each
 * as an extern stub dispatched by its DispId. SetSize is the one method not found among the
 * color-selector interface's methods.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("1119957E-3096-4792-B180-D404D55E8532")]
    public class CommandBarControlCustomClass : ICommandBarControlCustom, CommandBarControlCustom
    {
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern CommandBarControl Copy([In, MarshalAs(UnmanagedType.Interface)] CommandBar Bar, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Before);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern CommandBarControl Clone([Optional, In, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
        /// <summary>
        /// Unlike SetIconSize, cx and cy carry no [In] markers. For ints passed by value the
        /// marshaled call is the same either way.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetSize(int cx, int cy);
    }
}
