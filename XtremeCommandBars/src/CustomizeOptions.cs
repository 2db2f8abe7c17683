/*
 * Wraps ICustomizeOptions so that new CustomizeOptions() creates a CustomizeOptionsClass through
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("945A7810-67F5-4768-A6C4-24019A28EA09"), CoClass(typeof(CustomizeOptionsClass))]
    public interface CustomizeOptions : ICustomizeOptions
    {
    }
}
