/*
 * Imported interface over ITabPaintManager; CoClass maps new TabPaintManager() to
 * TabPaintManagerClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("0EC716DE-9CE6-4D40-B6C5-3B9425FBB55A"), CoClass(typeof(TabPaintManagerClass))]
    public interface TabPaintManager : ITabPaintManager
    {
    }
}
