/*
 * Exposes ISuiteControlsGlobalSettings as a COM type, and new SuiteControlsGlobalSettings()
 * creates a SuiteControlsGlobalSettingsClass.
 */
namespace XtremeSuiteControls
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("275CCF65-5140-4A7E-8764-DFEF73557655"), CoClass(typeof(SuiteControlsGlobalSettingsClass))]
    public interface SuiteControlsGlobalSettings : ISuiteControlsGlobalSettings
    {
    }
}
