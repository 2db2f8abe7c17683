/*
 * Pairs IKeyBindings with its event interface; CoClass makes new KeyBindings() build a
 * KeyBindingsClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("4BE5CC96-7369-4EAB-9B25-1D5C52916D86"), CoClass(typeof(KeyBindingsClass))]
    public interface KeyBindings : IKeyBindings, IKeyBindingsEvents_Event
    {
    }
}
