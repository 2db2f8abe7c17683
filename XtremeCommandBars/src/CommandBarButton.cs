/*
 * Imports a COM interface over ICommandBarButton, and CoClass makes new CommandBarButton() create
 * CommandBarButtonClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("324B467B-1E0F-446D-B92B-BEDBEF77302F"), CoClass(typeof(CommandBarButtonClass))]
    public interface CommandBarButton : ICommandBarButton
    {
    }
}
