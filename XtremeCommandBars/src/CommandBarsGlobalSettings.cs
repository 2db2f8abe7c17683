/*
 * Wraps ICommandBarsGlobalSettings so that new CommandBarsGlobalSettings() creates a
 * CommandBarsGlobalSettingsClass through CoClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("04FDAAF2-7B08-41D7-81F5-F8AD03D50A6B"), CoClass(typeof(CommandBarsGlobalSettingsClass))]
    public interface CommandBarsGlobalSettings : ICommandBarsGlobalSettings
    {
    }
}
