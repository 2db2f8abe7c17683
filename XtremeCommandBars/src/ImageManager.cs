/*
 * Joins _DImageManager with its events; new ImageManager() creates an ImageManagerClass through
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("1B4C4444-7540-4926-8D3D-82A953AE7B7B"), CoClass(typeof(ImageManagerClass))]
    public interface ImageManager : _DImageManager, _DImageManagerEvents_Event
    {
    }
}
