/*
 * Joins ICommandBarGalleryItems with its events; CoClass makes new CommandBarGalleryItems() create
 * a CommandBarGalleryItemsClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("ADC28A35-789A-40D9-B564-7577DA549319"), CoClass(typeof(CommandBarGalleryItemsClass))]
    public interface CommandBarGalleryItems : ICommandBarGalleryItems, ICommandBarGalleryItemsEvents_Event
    {
    }
}
