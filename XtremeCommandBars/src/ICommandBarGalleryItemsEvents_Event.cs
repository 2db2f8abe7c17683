/*
 * Hidden, COM-invisible event interface that ICommandBarGalleryItemsEvents_EventProvider
 * implements over the ICommandBarGalleryItemsEvents source.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComVisible(false), TypeLibType((short) 0x10), ComEventInterface(typeof(ICommandBarGalleryItemsEvents), typeof(ICommandBarGalleryItemsEvents_EventProvider))]
    public interface ICommandBarGalleryItemsEvents_Event
    {
    }
}
