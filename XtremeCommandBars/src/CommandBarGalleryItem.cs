/*
 * Declares an empty dispatch-only COM interface, so callers reach its members through late
 * binding.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface CommandBarGalleryItem
    {
    }
}
