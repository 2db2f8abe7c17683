/*
 * Dispatch-only COM interface over image resources named by a DLL file and an INI file.
 * LoadFromFile takes both names and answers with a bool. Two read-only properties return strings
 * as BSTRs, and GetColor looks up a color by section and key.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    [ComImport, Guid("9BCA0CBE-DE43-4B56-BCEB-E14B825CF245"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ResourceImages
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string DllFileName, [MarshalAs(UnmanagedType.BStr)] string IniFileName);

        [DispId(2)]
        string DllFileName {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3)]
        string IniFileName {
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The uint result carries an OLE_COLOR value, as its ComAliasName marks, so it is a 32-bit
        /// color value, not a count or an index.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint GetColor([MarshalAs(UnmanagedType.BStr)] string Section, [MarshalAs(UnmanagedType.BStr)] string KeyName);
    }
}
