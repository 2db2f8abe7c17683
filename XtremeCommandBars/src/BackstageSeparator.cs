/*
 * Imports a COM interface that joins the separator methods and events, and CoClass makes new
 * BackstageSeparator() create BackstageSeparatorClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("0607A23A-E970-416D-838B-AFF30EDC1D51"), CoClass(typeof(BackstageSeparatorClass))]
    public interface BackstageSeparator : _DBackstageSeparator, _DBackstageSeparatorEvents_Event
    {
    }
}
