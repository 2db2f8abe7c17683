/*
 * Joins _DCommandBars with its events; new CommandBars() creates a CommandBarsClass through
 * CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("1616DC35-B997-432B-AB4F-439341A769E5"), CoClass(typeof(CommandBarsClass))]
    public interface CommandBars : _DCommandBars, _DCommandBarsEvents_Event
    {
    }
}
