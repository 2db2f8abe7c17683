/*
 * A COM interface over IColorManager; through CoClass, new ColorManager() creates a
 * ColorManagerClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("63C40CBE-DE43-4B56-BCEB-E14B825CF245"), CoClass(typeof(ColorManagerClass))]
    public interface ColorManager : IColorManager
    {
    }
}
