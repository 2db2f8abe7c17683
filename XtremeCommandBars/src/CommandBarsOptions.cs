/*
 * Wraps ICommandBarsOptions so that new CommandBarsOptions() creates a CommandBarsOptionsClass
 * through CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("6B9F1898-EDBA-4748-B219-792A457F8052"), CoClass(typeof(CommandBarsOptionsClass))]
    public interface CommandBarsOptions : ICommandBarsOptions
    {
    }
}
