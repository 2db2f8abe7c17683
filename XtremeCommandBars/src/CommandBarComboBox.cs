/*
 * Imports a COM interface over ICommandBarComboBox, and CoClass makes new CommandBarComboBox()
 * create CommandBarComboBoxClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F09F389C-1A6F-478C-8C8D-38C067A2BC1F"), CoClass(typeof(CommandBarComboBoxClass))]
    public interface CommandBarComboBox : ICommandBarComboBox
    {
    }
}
