/*
 * Carries no CoClass attribute, so C# code cannot construct it with new.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("ADD113E7-46A4-4F99-83D8-C6D3C2B390FC")]
    public interface RibbonBar : IRibbonBar
    {
    }
}
