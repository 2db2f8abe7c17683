/*
 * Imported interface over IToolTipContext; new ToolTipContext() creates a ToolTipContextClass via
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("ABBB9842-AE6D-46A8-BC77-CEE7D5CE9ED7"), CoClass(typeof(ToolTipContextClass))]
    public interface ToolTipContext : IToolTipContext
    {
    }
}
