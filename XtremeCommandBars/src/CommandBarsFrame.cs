/*
 * Joins _DCommandBarsFrame with its events; new CommandBarsFrame() creates a CommandBarsFrameClass
 * through CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("3E35E103-97D0-43D4-BEE8-9E2511D89F64"), CoClass(typeof(CommandBarsFrameClass))]
    public interface CommandBarsFrame : _DCommandBarsFrame, _DCommandBarsFrameEvents_Event
    {
    }
}
