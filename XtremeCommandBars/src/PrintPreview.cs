/*
 * Joins print-preview dispatch members with their events; CoClass maps new PrintPreview() to
 * PrintPreviewClass.
 */
namespace XtremeCommandBars
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("25156D92-3B80-4CED-A441-19E468F8D087"), CoClass(typeof(PrintPreviewClass))]
    public interface PrintPreview : _DPrintPreview, _DPrintPreviewEvents_Event
    {
    }
}
