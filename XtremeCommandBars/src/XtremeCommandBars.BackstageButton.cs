/*
 * Combines two interfaces into one COM-imported button type.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// CoClass makes new BackstageButton() construct a BackstageButtonClass instance.
    /// </summary>
    [ComImport, Guid("56737751-7F27-46D2-91A1-0442FD6DA0DD"), CoClass(typeof(BackstageButtonClass))]
    public interface BackstageButton : _DBackstageButton, _DBackstageButtonEvents_Event
    {
    }
}
