/*
 * Imports a COM interface over ICommandBarCheckBox, and CoClass makes new CommandBarCheckBox()
 * create CommandBarCheckBoxClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("FA3F389C-1A6F-478C-8C8D-38C067A2BC1F"), CoClass(typeof(CommandBarCheckBoxClass))]
    public interface CommandBarCheckBox : ICommandBarCheckBox
    {
    }
}
