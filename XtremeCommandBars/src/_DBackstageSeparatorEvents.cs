/*
 * Declares an IDispatch-based COM interface, identified by its GUID, that has no members of its
 * own.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C746B3BE-A9B6-458C-8DBE-71B544CD06B4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBackstageSeparatorEvents
    {
    }
}
