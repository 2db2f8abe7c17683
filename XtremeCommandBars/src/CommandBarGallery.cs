/*
 * Imports a COM interface over ICommandBarGallery, and CoClass makes new CommandBarGallery()
 * create CommandBarGalleryClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("ADA28A35-789A-40D9-B564-7577DA549319"), CoClass(typeof(CommandBarGalleryClass))]
    public interface CommandBarGallery : ICommandBarGallery
    {
    }
}
