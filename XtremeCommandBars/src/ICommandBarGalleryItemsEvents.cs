/*
 * Declares a dispatch event interface with a single event, DrawItem, and a delegate with the same
 * signature for managed handlers.
 */
namespace XtremeCommandBars
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps the delegate out of what COM sees. Its parameters mirror those of
    /// DrawItem one for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICommandBarGalleryItemsEvents_DrawItemEventHandler([ComAliasName("stdole.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface)] CommandBarGallery Gallery, [MarshalAs(UnmanagedType.Interface)] CommandBarGalleryItem Item, int x, int y, int cx, int cy, bool Enabled, bool Selected, bool Pressed, bool Checked, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Handled);

    [Guid("ADAA7B16-7BE8-42EC-870C-8849F5540F14"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICommandBarGalleryItemsEvents
    {
        /// <summary>
        /// hDC travels as an int under the stdole.OLE_HANDLE alias. Handled is a by-reference
        /// VARIANT, so any value the sink writes into it is passed back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void DrawItem([ComAliasName("stdole.OLE_HANDLE")] int hDC, [MarshalAs(UnmanagedType.Interface)] CommandBarGallery Gallery, [MarshalAs(UnmanagedType.Interface)] CommandBarGalleryItem Item, int x, int y, int cx, int cy, bool Enabled, bool Selected, bool Pressed, bool Checked, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Handled);
    }
}
