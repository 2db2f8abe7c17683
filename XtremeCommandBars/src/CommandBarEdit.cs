/*
 * Imports a COM interface over ICommandBarEdit, and CoClass makes new CommandBarEdit() create
 * CommandBarEditClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("03C5E982-7A03-46D9-B095-9FB1F825530D"), CoClass(typeof(CommandBarEditClass))]
    public interface CommandBarEdit : ICommandBarEdit
    {
    }
}
