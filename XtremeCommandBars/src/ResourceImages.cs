/*
 * Single-method IDispatch interface that takes a DLL file name and an INI file name, both as BSTR
 * strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    [ComImport, Guid("9BCA0CBE-DE43-4B56-BCEB-E14B825CF245"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ResourceImages
    {
        /// <summary>
        /// DispId 1 is the dispatch number callers bind to, and PreserveSig keeps the bool result
        /// as declared.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr)] string DllFileName, [MarshalAs(UnmanagedType.BStr)] string IniFileName);
    }
}
