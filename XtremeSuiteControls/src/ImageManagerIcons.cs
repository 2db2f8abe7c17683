/*
 * A COM interface over IImageManagerIcons; through CoClass, new ImageManagerIcons() creates an
 * ImageManagerIconsClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("DCDB9842-AE6D-46A8-BC77-CEE7D5CE9ED7"), CoClass(typeof(ImageManagerIconsClass))]
    public interface ImageManagerIcons : IImageManagerIcons
    {
    }
}
