/*
 * Imported interface over IPaintManager; new PaintManager() creates a PaintManagerClass via
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("555113E7-46A4-4F99-83D8-C6D3C2B390FC"), CoClass(typeof(PaintManagerClass))]
    public interface PaintManager : IPaintManager
    {
    }
}
