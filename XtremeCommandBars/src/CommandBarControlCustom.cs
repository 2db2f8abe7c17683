/*
 * Imports a COM interface over ICommandBarControlCustom, and CoClass makes new
 * CommandBarControlCustom() create the CommandBarControlCustomClass coclass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A5CE0F75-CB1F-40FD-B073-4BC151A5205F"), CoClass(typeof(CommandBarControlCustomClass))]
    public interface CommandBarControlCustom : ICommandBarControlCustom
    {
    }
}
