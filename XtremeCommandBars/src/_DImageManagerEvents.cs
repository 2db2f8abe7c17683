/*
 * Declares an IDispatch-based COM interface, identified by its GUID, that has no members of its
 * own.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("C3B3E592-E0F3-48CF-BD1D-5305A4F46C99"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DImageManagerEvents
    {
    }
}
