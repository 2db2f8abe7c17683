/*
 * Declares the coclass for an edit-box command-bar control, which the runtime creates through COM
 * from the registered Guid without generating a class interface. Its methods match the
 * color-selector interface's methods by name and DispId; for example, Delete is 0x10 and Copy is
 * 20 in both. Each method is an extern stub that the runtime forwards to the native object.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7EA9957E-3096-4792-B180-D404D55E8532"), ClassInterface(ClassInterfaceType.None)]
    public class CommandBarEditClass : ICommandBarEdit, CommandBarEdit
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern CommandBarControl Copy([MarshalAs(UnmanagedType.Interface), In] CommandBar Bar, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Before);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void SetFocus();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Execute();
        /// <summary>
        /// The native call fills the four out parameters, so the caller must supply four int
        /// variables.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetRect(out int Left, out int Top, out int Right, out int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void Reset();
        /// <summary>
        /// Recursive may be omitted and is sent as a VARIANT. The clone comes back as the general
        /// CommandBarControl type rather than as this class.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern CommandBarControl Clone([Optional, In, MarshalAs(UnmanagedType.Struct)] object Recursive);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetIconSize([In] int cx, [In] int cy);
    }
}
